/*
 * Exposes Unity's DrivenRectTransformTracker to Lua: __Register__ installs the regs table under
 * that name, and each callback reads its arguments from the Lua stack, calls the tracker and
 * returns how many values it pushed.
 */
using System;
using UnityEngine;
using LuaInterface;

public class DrivenRectTransformTrackerWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Add", Add),
		new LuaMethod("Clear", Clear),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try 
		{
			// New_s accepts no arguments and pushes one default tracker, hence the return of 1.
			LuaScriptMgr.CheckArgsCount(L, 0);
			LuaScriptMgr.PushValue(L, new DrivenRectTransformTracker());
			return 1;
		}
		catch (Exception e)
		{
			// Managed exceptions are turned into Lua errors, with the message prefixed by error:.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(DrivenRectTransformTracker));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DrivenRectTransformTracker", typeof(DrivenRectTransformTracker), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			DrivenRectTransformTracker obj = LuaScriptMgr.GetNetObject<DrivenRectTransformTracker>(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 2);
			RectTransform arg1 = (RectTransform)LuaScriptMgr.GetNetObject(L, 3);
			// Flags arrive as a Lua number, so a combined mask such as 6 (AnchoredPositionX plus
			// AnchoredPositionY) casts straight to the enum.
			DrivenTransformProperties arg2 = (DrivenTransformProperties)(int)LuaScriptMgr.GetNumber(L, 4);
			obj.Add(arg0, arg1, arg2);
			// Stores the changed tracker back into slot 1 so the Lua-held value keeps the added
			// entry; Clear does the same after clearing.
			LuaScriptMgr.SetValueObject(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			DrivenRectTransformTracker obj = LuaScriptMgr.GetNetObject<DrivenRectTransformTracker>(L, 1);
			obj.Clear();
			LuaScriptMgr.SetValueObject(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
