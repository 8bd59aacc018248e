/*
 * Binds GUIDragDropBase to Lua, registered with UIDragDropItem as its base type. Scripts can
 * create an instance on a fresh GameObject, or look one up from a GameObject with Get_s. They can
 * also start a drag on an instance, and read or assign two callback fields that hold LuaFunction
 * references. Every handler catches exceptions and reports them to Lua with an "error:" prefix.
 */
using System;
using LuaInterface;

public class GUIDragDropBaseWrap
{
	/// <summary>
	/// StartDragging takes the instance as its only argument, while Get_s takes a GameObject and
	/// returns a GUIDragDropBase.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("StartDragging", StartDragging),
		new LuaMethod("Get_s", Get_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("funcOnDragDropRelease", get_funcOnDragDropRelease, set_funcOnDragDropRelease),
		new LuaField("funcOnDragDropStart", get_funcOnDragDropStart, set_funcOnDragDropStart),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// A component cannot be constructed on its own, so a new GameObject named
				// "GUIDragDropBase" is created and the component is added to it. Each call
				// therefore creates one more GameObject.
				GUIDragDropBase obj = new UnityEngine.GameObject("GUIDragDropBase").AddComponent<GUIDragDropBase>();
				// Unlike the other wrappers' constructors, this one uses Push rather than
				// PushObject for the new component.
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUIDragDropBase.New");
			}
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
		LuaScriptMgr.Push(L, typeof(GUIDragDropBase));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GUIDragDropBase", typeof(GUIDragDropBase), regs, fields, typeof(UIDragDropItem));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_funcOnDragDropRelease(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name funcOnDragDropRelease");
			}

			GUIDragDropBase obj = (GUIDragDropBase)o;
			// Pushes the function reference last assigned through set_funcOnDragDropRelease.
			LuaScriptMgr.Push(L, obj.funcOnDragDropRelease);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_funcOnDragDropStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name funcOnDragDropStart");
			}

			GUIDragDropBase obj = (GUIDragDropBase)o;
			// Pushes the function reference last assigned through set_funcOnDragDropStart.
			LuaScriptMgr.Push(L, obj.funcOnDragDropStart);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_funcOnDragDropRelease(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name funcOnDragDropRelease");
			}

			GUIDragDropBase obj = (GUIDragDropBase)o;
			// GetLuaFunction reads slot 3 as a Lua function, and the new reference replaces any
			// earlier one on this instance.
			obj.funcOnDragDropRelease = LuaScriptMgr.GetLuaFunction(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_funcOnDragDropStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name funcOnDragDropStart");
			}

			GUIDragDropBase obj = (GUIDragDropBase)o;
			// Same as the release callback: the function at slot 3 replaces the instance's start
			// callback.
			obj.funcOnDragDropStart = LuaScriptMgr.GetLuaFunction(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartDragging(IntPtr L)
	{
		try
		{
			// Checks the argument count against 1, the instance itself, before reading slot 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			GUIDragDropBase obj = LuaScriptMgr.GetNetObject<GUIDragDropBase>(L, 1);
			obj.StartDragging();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The single argument is cast to GameObject. A value of another type throws
			// InvalidCastException, which is caught below.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// The lookup is left entirely to GUIDragDropBase.Get; its result is pushed unchanged
			// as the one return value.
			GUIDragDropBase o = GUIDragDropBase.Get(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
