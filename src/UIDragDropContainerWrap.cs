/*
 * Exposes UIDragDropContainer to Lua: __Register__ binds the class under that name with
 * MonoBehaviour as its base, plus the method table and the reparentTarget accessor pair. Scripts
 * cannot construct instances; they can get the type object, or read and write reparentTarget on an
 * existing one.
 */
using System;
using LuaInterface;

public class UIDragDropContainerWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("reparentTarget", get_reparentTarget, set_reparentTarget),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIDragDropContainer class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type itself as the single result.
		LuaScriptMgr.Push(L, typeof(UIDragDropContainer));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDragDropContainer", typeof(UIDragDropContainer), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reparentTarget(IntPtr L)
	{
		object o = null;

		try
		{
			// Stack index 1 holds the instance the field is accessed on.
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name reparentTarget");
			}

			UIDragDropContainer obj = (UIDragDropContainer)o;
			// The Transform is pushed through the UnityEngine.Object overload.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.reparentTarget);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reparentTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name reparentTarget");
			}

			UIDragDropContainer obj = (UIDragDropContainer)o;
			// The assigned value is read from stack index 3, not index 2.
			obj.reparentTarget = LuaScriptMgr.GetTransform(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
