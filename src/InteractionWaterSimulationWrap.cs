/*
 * Binds InteractionWaterSimulation to Lua using the same LuaScriptMgr.RegisterLib scheme, with two
 * instance methods, a static field exposed as enable_s, and the shared create and type entries.
 * Instance wrappers read the component from stack slot 1. The enable_s accessors touch the static
 * InteractionWaterSimulation.enable and need no object.
 */
using System;
using LuaInterface;

public class InteractionWaterSimulationWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Init", Init),
		new LuaMethod("setInteractionWaterObject", setInteractionWaterObject),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};
	
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("enable_s", get_enable_s, set_enable_s)
	};

	/// <summary>
	/// New_s only reports an error and creates no instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "InteractionWaterSimulation class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(InteractionWaterSimulation));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "InteractionWaterSimulation", typeof(InteractionWaterSimulation), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Reads the static field directly, so it ignores stack slot 1 and gives the same value for
	/// every instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enable_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, InteractionWaterSimulation.enable);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enable_s(IntPtr L)
	{
		try
		{
			// Slot 3 holds the assigned value. Because enable is static, the change applies
			// globally.
			InteractionWaterSimulation.enable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			InteractionWaterSimulation obj = LuaScriptMgr.GetNetObject<InteractionWaterSimulation>(L, 1);
			// Init's bool result is pushed back to Lua, so the wrapper returns 1.
			bool o = obj.Init();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setInteractionWaterObject(IntPtr L)
	{
		try
		{
			// Takes two arguments: the simulation at slot 1 and the object at slot 2. If the
			// slot-2 value is not an InteractionWaterObject, the cast throws before
			// setInteractionWaterObject runs, and the error is reported with the "error:" prefix.
			LuaScriptMgr.CheckArgsCount(L, 2);
			InteractionWaterSimulation obj = LuaScriptMgr.GetNetObject<InteractionWaterSimulation>(L, 1);
			InteractionWaterObject arg0 = (InteractionWaterObject)LuaScriptMgr.GetNetObject(L, 2);
			obj.setInteractionWaterObject(arg0);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
