/*
 * Bridges UIKeyBinding components into Lua, exposing three enum fields and one static query.
 * Getters push each enum with PushEnum. Setters and IsBound_s take a Lua number, truncate it to
 * int and cast it to the enum, so Lua works with the numeric values of KeyCode,
 * UIKeyBinding.Modifier and UIKeyBinding.Action.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Exposes key bindings to Lua scripts.
/// </summary>

public class UIKeyBindingWrap
{
	/// <summary>
	/// IsBound_s is the only entry here that works without an instance; it takes the key code as
	/// its one argument.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("IsBound_s", IsBound_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("keyCode", get_keyCode, set_keyCode),
		new LuaField("modifier", get_modifier, set_modifier),
		new LuaField("action", get_action, set_action),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIKeyBinding class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIKeyBinding));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIKeyBinding", typeof(UIKeyBinding), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keyCode(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name keyCode");
			}

			UIKeyBinding binding = (UIKeyBinding)target;
			// PushEnum rather than Push is used for each of the three enum-typed fields.
			LuaScriptMgr.PushEnum(L, binding.keyCode);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_modifier(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name modifier");
			}

			UIKeyBinding binding = (UIKeyBinding)target;
			LuaScriptMgr.PushEnum(L, binding.modifier);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_action(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name action");
			}

			UIKeyBinding binding = (UIKeyBinding)target;
			LuaScriptMgr.PushEnum(L, binding.action);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keyCode(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name keyCode");
			}

			UIKeyBinding binding = (UIKeyBinding)target;
			// C# enum casts do not validate, so a number with no matching KeyCode member is stored
			// as it is; 2.9 from Lua becomes 2 before the cast.
			binding.keyCode = (KeyCode)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_modifier(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name modifier");
			}

			UIKeyBinding binding = (UIKeyBinding)target;
			// Modifier takes the same number-to-enum path, with no check that the value names a
			// defined member.
			binding.modifier = (UIKeyBinding.Modifier)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_action(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name action");
			}

			UIKeyBinding binding = (UIKeyBinding)target;
			binding.action = (UIKeyBinding.Action)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBound_s(IntPtr L)
	{
		try
		{
			// Exactly one argument, the key code number, is expected at slot 1; there is no target
			// object to fetch.
			LuaScriptMgr.CheckArgsCount(L, 1);
			KeyCode key = (KeyCode)(int)LuaScriptMgr.GetNumber(L, 1);
			// The answer comes from the static UIKeyBinding.IsBound and is pushed as a Lua
			// boolean, the single result.
			bool bound = UIKeyBinding.IsBound(key);
			LuaScriptMgr.Push(L, bound);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
}
