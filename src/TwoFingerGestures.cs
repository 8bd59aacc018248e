/*
 * Registers four two-finger gesture components with Lua, each through its own wrapper of identical
 * shape. Each wrapper has an empty field table, a method table holding New_s and two names for
 * GetClassType, and a __Register__ that binds both under the component's name with MonoBehaviour
 * as the base type. None of them exposes fields or instance methods, and New_s on any of them
 * raises a Lua error. As a result, Lua code can only obtain their System.Type through these
 * bindings.
 */
using System;
using LuaInterface;

/// <summary>
/// Binding for TwoDoubleTap; TwoDragWrap, TwoLongTapWrap and TwoSwipeWrap below differ from it only
/// in the wrapped type and the names in their strings.
/// </summary>
public class TwoDoubleTapWrap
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
			// Raises on every call, so no instance is created from Lua.
			LuaDLL.luaL_error(L, "TwoDoubleTap class does not have a constructor function");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
 		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		// Returns 1 for the single System.Type value pushed.
		LuaScriptMgr.Push(L, typeof(TwoDoubleTap));
		return 1;
	}
		
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "TwoDoubleTap", typeof(TwoDoubleTap), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}

public class TwoDragWrap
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
			LuaDLL.luaL_error(L, "TwoDrag class does not have a constructor function");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
 		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(TwoDrag));
		return 1;
	}
		
	public static void __Register__(IntPtr L) {
		// Same registration as TwoDoubleTap, with TwoDrag as both the Lua name and the type.
		LuaScriptMgr.RegisterLib(L, "TwoDrag", typeof(TwoDrag), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}

public class TwoLongTapWrap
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
			LuaDLL.luaL_error(L, "TwoLongTap class does not have a constructor function");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
 		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(TwoLongTap));
		return 1;
	}
		
	public static void __Register__(IntPtr L) {
		// Same registration again, for TwoLongTap.
		LuaScriptMgr.RegisterLib(L, "TwoLongTap", typeof(TwoLongTap), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}

public class TwoSwipeWrap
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
			LuaDLL.luaL_error(L, "TwoSwipe class does not have a constructor function");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
 		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(TwoSwipe));
		return 1;
	}
		
	public static void __Register__(IntPtr L) {
		// Same registration again, for TwoSwipe.
		LuaScriptMgr.RegisterLib(L, "TwoSwipe", typeof(TwoSwipe), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
