/*
 * Exposes UIDragDropRoot to Lua through RegisterLib with a stub constructor, a type query and one
 * static field, root_s, whose accessors read or replace UIDragDropRoot.root directly, with no
 * object taken from the stack; failures become Lua errors prefixed with "error:".
 */
using System;
using UnityEngine;
using LuaInterface;

public class UIDragDropRootWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("root_s", get_root_s, set_root_s),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIDragDropRoot class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(UIDragDropRoot));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDragDropRoot", typeof(UIDragDropRoot), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_root_s(IntPtr L)
	{
		try
		{
			// The cast to UnityEngine.Object selects that Push overload at compile time.
			LuaScriptMgr.Push(L, (UnityEngine.Object)UIDragDropRoot.root);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_root_s(IntPtr L)
	{
		try
		{
			// The new Transform is taken from slot 3, the value position used by every setter
			// here.
			UIDragDropRoot.root = LuaScriptMgr.GetTransform(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
