/*
 * Exposes PostProcess to Lua under the MonoBehaviour base type, with one method,
 * setEnviormentObject, plus the class-type lookup. No fields are registered. New_s always raises a
 * Lua error, so Lua cannot construct instances through this wrapper.
 */
using System;
using LuaInterface;

public class PostProcessWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("setEnviormentObject", setEnviormentObject),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// Rejects every call, whatever its arguments, with the no-constructor message.
			LuaDLL.luaL_error(L, "PostProcess class does not have a constructor function");
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(PostProcess));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PostProcess", typeof(PostProcess), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setEnviormentObject(IntPtr L)
	{
		try
		{
			// Needs exactly three stack values: the instance, then objects cast to
			// EnviormentObject and EnviormentManager. A wrong type throws InvalidCastException,
			// which is reported as an error: message before setEnviormentObject runs.
			LuaScriptMgr.CheckArgsCount(L, 3);
			PostProcess obj = LuaScriptMgr.GetNetObject<PostProcess>(L, 1);
			EnviormentObject arg0 = (EnviormentObject)LuaScriptMgr.GetNetObject(L, 2);
			EnviormentManager arg1 = (EnviormentManager)LuaScriptMgr.GetNetObject(L, 3);
			obj.setEnviormentObject(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
