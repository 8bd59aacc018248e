/*
 * Exposes InvAttachmentPoint to Lua through one method, Attach, and one field, slot, which crosses
 * the boundary as an enum. Like the other wrappers, it reads the component from stack slot 1,
 * reports exceptions as "error:" Lua errors, and returns the count of values pushed.
 */
using System;
using LuaInterface;

public class InvAttachmentPointWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Attach", Attach),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};
	
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("slot", get_slot, set_slot)
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "InvAttachmentPoint class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(InvAttachmentPoint));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "InvAttachmentPoint", typeof(InvAttachmentPoint), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slot(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name slot");
			}
			
			InvAttachmentPoint o = (InvAttachmentPoint)obj;
			// PushEnum is used because slot is typed as the InvBaseItem.Slot enum.
			LuaScriptMgr.PushEnum(L, o.slot);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_slot(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name slot");
			}

			InvAttachmentPoint o = (InvAttachmentPoint)obj;
			// The Lua number is truncated to int and then cast to the enum with no range check. So
			// 2.7 stores Slot value 2, and an integer with no named member is still stored.
			o.slot = (InvBaseItem.Slot)(int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Attach(IntPtr L)
	{
		try
		{
			// Needs the attachment point at slot 1 and the GameObject to attach at slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			InvAttachmentPoint obj = LuaScriptMgr.GetNetObject<InvAttachmentPoint>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.GameObject o = obj.Attach(arg0);
			// Casting to UnityEngine.Object selects the Push overload for Unity objects. One
			// result is pushed, so the wrapper returns 1.
			LuaScriptMgr.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
