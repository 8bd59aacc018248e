/*
 * Binds AnimatorManager components to Lua, exposing three switching methods and a controllors
 * field that holds an array of AnimatorOverrideController. Each method callback first checks the
 * Lua argument count, then takes the instance from slot 1 and forwards the call to the component.
 * The field getter pushes the whole array through PushArray, and the setter casts the object in
 * slot 3 back to that array type. __Register__ gives both tables to LuaScriptMgr.RegisterLib under
 * the name AnimatorManager. Construction from Lua is rejected, and every callback turns exceptions
 * into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AnimatorManagerWrap
{
	/// <summary>
	/// Lua calls these by name; the two GetClassType entries share one callback, and New_s maps to
	/// the constructor that only raises an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SwitchControllor1", new LuaCSFunction(AnimatorManagerWrap.SwitchControllor1)),
		new LuaMethod("SwitchControllor2", new LuaCSFunction(AnimatorManagerWrap.SwitchControllor2)),
		new LuaMethod("SwitchControllor", new LuaCSFunction(AnimatorManagerWrap.SwitchControllor)),
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("controllors", new LuaCSFunction(AnimatorManagerWrap.get_controllors), new LuaCSFunction(AnimatorManagerWrap.set_controllors))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "AnimatorManager class does not have a constructor function");
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(AnimatorManager));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimatorManager", typeof(AnimatorManager), AnimatorManagerWrap.regs, AnimatorManagerWrap.fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_controllors(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name controllors");
			}
			AnimatorManager animatorManager = (AnimatorManager)luaObject;
			// Pushes the controllors array as one result through PushArray, not through the
			// single-value Push used by the other getters.
			LuaScriptMgr.PushArray(L, animatorManager.controllors);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_controllors(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name controllors");
			}
			AnimatorManager animatorManager = (AnimatorManager)luaObject;
			// If slot 3 does not hold an AnimatorOverrideController array, the cast throws
			// InvalidCastException, which the catch below reports as a Lua error.
			animatorManager.controllors = (AnimatorOverrideController[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchControllor1(IntPtr L)
	{
		try
		{
			// Exactly one argument is expected, the AnimatorManager instance, so a Lua call must
			// pass the object, for example with colon syntax.
			LuaScriptMgr.CheckArgsCount(L, 1);
			AnimatorManager animatorManager = LuaScriptMgr.GetNetObject<AnimatorManager>(L, 1);
			animatorManager.SwitchControllor1();
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchControllor2(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			AnimatorManager animatorManager = LuaScriptMgr.GetNetObject<AnimatorManager>(L, 1);
			animatorManager.SwitchControllor2();
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchControllor(IntPtr L)
	{
		try
		{
			// Two arguments are required: the instance in slot 1 and the string in slot 2, which
			// is read with GetLuaString and passed on unchanged.
			LuaScriptMgr.CheckArgsCount(L, 2);
			AnimatorManager animatorManager = LuaScriptMgr.GetNetObject<AnimatorManager>(L, 1);
			string luaString = LuaScriptMgr.GetLuaString(L, 2);
			animatorManager.SwitchControllor(luaString);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}
}
