/*
 * Gives Lua read and write access to the rotateSpeed member of a SlowRotate component through a
 * single getter/setter pair in the fields table. The type is registered with MonoBehaviour as its
 * base. Any attempt to construct it from Lua is answered with an error.
 */
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

using System;
using LuaInterface;

public class SlowRotateWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("rotateSpeed", get_rotateSpeed, set_rotateSpeed),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(RealStatePtr L)
	{

		try {
			// Lua cannot create this component; the call raises an error that names the class.
			LuaAPI.luaL_error(L, "SlowRotate class does not have a constructor function");
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:"+ e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(RealStatePtr L)
	{
		LuaScriptMgr.Push(L, typeof(SlowRotate));
		return 1;
	}

	public static void __Register__(RealStatePtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SlowRotate", typeof(SlowRotate), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rotateSpeed(RealStatePtr L)
	{
		try {
			// Slot 1 is the instance; a null result raises an error naming rotateSpeed.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaAPI.luaL_error(L, "unknown member name rotateSpeed");
			}

			SlowRotate gen_to_be_invoked = (SlowRotate)obj;
			LuaScriptMgr.Push(L, gen_to_be_invoked.rotateSpeed);

			return 1;
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rotateSpeed(RealStatePtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaAPI.luaL_error(L, "unknown member name rotateSpeed");
			}

			SlowRotate gen_to_be_invoked = (SlowRotate)obj;
			// The value comes from slot 3 as a Lua number and is narrowed to float, so digits
			// beyond single precision are lost.
			gen_to_be_invoked.rotateSpeed = (float)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
