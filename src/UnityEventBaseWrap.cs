/*
 * Exposes UnityEventBase to Lua as a class registered with object as its base, offering instance
 * callbacks for its persistent-listener queries and RemoveAllListeners, plus the static
 * GetValidMethodInfo_s. Each callback first checks the exact argument count, takes the event from
 * stack index 1, converts the remaining Lua values, calls the Unity method and returns the number
 * of results pushed. Construction from Lua is refused.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using LuaInterface;
using System.Reflection;

public class UnityEventBaseWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{        
		new LuaMethod("GetPersistentEventCount", GetPersistentEventCount),
		new LuaMethod("GetPersistentTarget", GetPersistentTarget),
		new LuaMethod("GetPersistentMethodName", GetPersistentMethodName),
		new LuaMethod("SetPersistentListenerState", SetPersistentListenerState),
		new LuaMethod("RemoveAllListeners", RemoveAllListeners),
		new LuaMethod("GetValidMethodInfo_s", GetValidMethodInfo_s),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__)
    };

	static LuaField[] fields = new LuaField[]
	{        
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// New_s always raises this error; nothing is created or pushed.
			LuaDLL.luaL_error(L, "UnityEventBase class does not have a constructor function");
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
        LuaScriptMgr.Push(L, typeof(UnityEventBase));
        return 1;
    }

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEventBase", typeof(UnityEventBase), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPersistentEventCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);			
			UnityEventBase obj = LuaScriptMgr.GetNetObject<UnityEventBase>(L, 1);
			// The count bounds the index later passed to GetPersistentTarget and
			// GetPersistentMethodName.
			int o = obj.GetPersistentEventCount();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPersistentTarget(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);			
			UnityEventBase obj = LuaScriptMgr.GetNetObject<UnityEventBase>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so an index of 1.9
			// selects listener 1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Object o = obj.GetPersistentTarget(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPersistentMethodName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);			
			UnityEventBase obj = LuaScriptMgr.GetNetObject<UnityEventBase>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.GetPersistentMethodName(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPersistentListenerState(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);			
			UnityEventBase obj = (UnityEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(UnityEventBase));
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The third argument is a number cast to the enum; 0, 1 and 2 match the Off,
			// EditorAndRuntime and RuntimeOnly entries registered by UnityEventCallStateWrap.
			UnityEventCallState arg1 = (UnityEventCallState)LuaScriptMgr.GetNumber(L, 3);
			obj.SetPersistentListenerState(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			// Unlike its siblings, this catch returns whatever luaL_error returns instead of a
			// literal 0.
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAllListeners(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);			
			UnityEventBase obj = LuaScriptMgr.GetNetObject<UnityEventBase>(L, 1);
			obj.RemoveAllListeners();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValidMethodInfo_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);			
			// Static call with no instance: index 1 is the target object, index 2 the method name
			// and index 3 an array of parameter types, and the resulting MethodInfo is pushed with
			// PushObject.
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			Type[] arg2 = LuaScriptMgr.GetArrayObject<Type>(L, 3);
			MethodInfo o = UnityEventBase.GetValidMethodInfo(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
