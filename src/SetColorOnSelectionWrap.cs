/*
 * Makes the SetColorOnSelection component callable from Lua. __Register__ hands the regs table, an
 * empty fields table and MonoBehaviour as the base type to LuaScriptMgr.RegisterLib. Lua can then
 * call SetSpriteBySelection on an instance and fetch the type, but it cannot construct one.
 */
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

using System;
using LuaInterface;

public class SetColorOnSelectionWrap
{
	/// <summary>
	/// The two class-type names share one callback, and New_s is listed here beside the single
	/// instance method.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetSpriteBySelection", SetSpriteBySelection),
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

		// Lua cannot create this class; the only action is to raise an error that names the class.
		try {
			LuaAPI.luaL_error(L, "SetColorOnSelection class does not have a constructor function");
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:"+ e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(RealStatePtr L)
	{
		LuaScriptMgr.Push(L, typeof(SetColorOnSelection));
		return 1;
	}

	public static void __Register__(RealStatePtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SetColorOnSelection", typeof(SetColorOnSelection), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpriteBySelection(RealStatePtr L)
	{
		try {
			// The only argument is the instance itself; the call pushes no result, so it returns
			// 0.
			LuaScriptMgr.CheckArgsCount(L, 1);
			SetColorOnSelection obj = LuaScriptMgr.GetNetObject<SetColorOnSelection>(L, 1);
			obj.SetSpriteBySelection();
			return 0;
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:" + e.Message);
			return 0;
		}
        
	}
}
