/*
 * Exposes the SetColorPickerColor component to Lua: RegisterLib gets the regs table, no fields and
 * MonoBehaviour as the base type. Scripts can call SetToCurrent on an instance and read the type,
 * but construction is refused with an error.
 */
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

using System;
using LuaInterface;

public class SetColorPickerColorWrap
{
	/// <summary>
	/// Both GetClassType names point at the same callback; SetToCurrent is the only instance
	/// method.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetToCurrent", SetToCurrent),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(RealStatePtr L)
	{

		try {
			LuaAPI.luaL_error(L, "SetColorPickerColor class does not have a constructor function");
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:"+ e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(RealStatePtr L)
	{
		LuaScriptMgr.Push(L, typeof(SetColorPickerColor));
		return 1;
	}

	public static void __Register__(RealStatePtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SetColorPickerColor", typeof(SetColorPickerColor), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetToCurrent(RealStatePtr L)
	{
		try {
			// Exactly one argument, the instance, is accepted; no result is pushed, so the count
			// returned is 0.
			LuaScriptMgr.CheckArgsCount(L, 1);
			SetColorPickerColor obj = LuaScriptMgr.GetNetObject<SetColorPickerColor>(L, 1);
			obj.SetToCurrent();
			return 0;
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:" + e.Message);
			return 0;
		}
        
	}
}
