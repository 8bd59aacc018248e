/*
 * Exposes the Twist component to Lua with no fields or instance methods: GetClassType and
 * GetClassType_s push its System.Type, New_s always raises a Lua error, and __Register__ binds
 * these under the name Twist with MonoBehaviour as the base type.
 */
using System;
using LuaInterface;

public class TwistWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	static LuaField[] fields = new LuaField[]
	{
	};
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			LuaDLL.luaL_error(L, "Twist class does not have a constructor function");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
 		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(Twist));
		return 1;
	}
		
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "Twist", typeof(Twist), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
