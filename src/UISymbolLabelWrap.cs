/*
 * Exposes the UISymbolLabel component to Lua scripts through LuaInterface. __Register__ registers
 * it under the name UISymbolLabel, with UILabel named as the base type. Method calls go through
 * the regs table, and property reads and writes go through the fields table; each entry pairs a
 * Lua-visible name with a static callback. Getters push one value and return 1, while setters and
 * void methods push nothing and return 0. Every callback catches exceptions and reports them to
 * Lua through luaL_error, with the message prefixed by "error:".
 */
using System;
using LuaInterface;

public class UISymbolLabelWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("UpdateNGUIText", UpdateNGUIText),
		new LuaMethod("OnFill", OnFill),
		new LuaMethod("PrintOverlay", PrintOverlay),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("uifont", get_uifont, set_uifont),
		new LuaField("text", get_text, set_text),
	};

	/// <summary>
	/// Only a zero-argument call succeeds: it creates a fresh GameObject called UISymbolLabel, adds
	/// the component and returns it. Any other argument count is reported as invalid arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UISymbolLabel obj = new UnityEngine.GameObject("UISymbolLabel").AddComponent<UISymbolLabel>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UISymbolLabel.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UISymbolLabel));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISymbolLabel", typeof(UISymbolLabel), regs, fields, typeof(UILabel));
	}

	/// <summary>
	/// Takes the target from stack slot 1 and pushes its current uifont value as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uifont(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uifont");
			}

			UISymbolLabel obj = (UISymbolLabel)o1;
			LuaScriptMgr.Push(L, obj.uifont);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name text");
			}

			UISymbolLabel obj = (UISymbolLabel)o1;
			LuaScriptMgr.Push(L, obj.text);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setters skip slot 2 and read the new value from slot 3; here the stack object is cast
	/// straight to UIFont before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uifont(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uifont");
			}

			UISymbolLabel obj = (UISymbolLabel)o1;
			obj.uifont = (UIFont)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The new text comes from slot 3 through GetString and is assigned directly to the label.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name text");
			}

			UISymbolLabel obj = (UISymbolLabel)o1;
			obj.text = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Checks for exactly one stack value, the label itself, and then forwards the call to its
	/// UpdateNGUIText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateNGUIText(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISymbolLabel obj = LuaScriptMgr.GetNetObject<UISymbolLabel>(L, 1);
			obj.UpdateNGUIText();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Checks for four stack values: the label, then the vertex, UV and color lists in that order,
	/// each cast directly from the stack object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFill(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UISymbolLabel obj = LuaScriptMgr.GetNetObject<UISymbolLabel>(L, 1);
			BetterList<UnityEngine.Vector3> arg0 = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<UnityEngine.Vector2> arg1 = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			BetterList<UnityEngine.Color32> arg2 = (BetterList<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 4);
			obj.OnFill(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Checks for seven stack values: the label, two numbers, two UIGeometry objects and two
	/// colors, passed on in the same order. The cast to Int32 drops any fraction, so 3.9 becomes 3
	/// and -3.9 becomes -3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrintOverlay(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 7);
			UISymbolLabel obj = LuaScriptMgr.GetNetObject<UISymbolLabel>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			UIGeometry arg2 = (UIGeometry)LuaScriptMgr.GetNetObject(L, 4);
			UIGeometry arg3 = (UIGeometry)LuaScriptMgr.GetNetObject(L, 5);
			UnityEngine.Color arg4 = LuaScriptMgr.GetColor(L, 6);
			UnityEngine.Color arg5 = LuaScriptMgr.GetColor(L, 7);
			obj.PrintOverlay(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
