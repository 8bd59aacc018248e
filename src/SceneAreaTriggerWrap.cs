/*
 * Exposes a scene trigger component to Lua scripts: a method table and a field table are handed
 * together to LuaScriptMgr.RegisterLib, which binds them under the Lua name SceneAreaTrigger with
 * MonoBehaviour as the base type. Each callback reads its arguments off the Lua stack, with the
 * target object at slot 1. Any exception is reported back to Lua as an error carrying the
 * exception message.
 */
using System;
using LuaInterface;

public class SceneAreaTriggerWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s both route to the same callback, so either name gives the
	/// same type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("ShowAll", ShowAll),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};


	static LuaField[] fields = new LuaField[]
	{
		new LuaField("AppearObjects", get_AppearObjects, set_AppearObjects),
		new LuaField("DisappearObjects", get_DisappearObjects, set_DisappearObjects),
	};

	/// <summary>
	/// Every call ends in a Lua error, so Lua code cannot construct this component through New_s;
	/// returning 0 means nothing was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "SceneAreaTrigger class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(SceneAreaTrigger));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SceneAreaTrigger", typeof(SceneAreaTrigger), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// The cast runs before the null check, and casting null succeeds, so a missing object reaches
	/// the explicit "unknown member" error rather than an invalid cast. Returns 1 because one array
	/// is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppearObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneAreaTrigger obj = (SceneAreaTrigger)o;

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name AppearObjects");
			}

			LuaScriptMgr.PushArray(L, obj.AppearObjects);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DisappearObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneAreaTrigger obj = (SceneAreaTrigger)o;

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name DisappearObjects");
			}

			LuaScriptMgr.PushArray(L, obj.DisappearObjects);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Slot 1 holds the target and slot 3 the new array; slot 2 is not read. Returns 0 because
	/// nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AppearObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneAreaTrigger obj = (SceneAreaTrigger)o;

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name AppearObjects");
			}

			obj.AppearObjects = (UnityEngine.GameObject[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DisappearObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneAreaTrigger obj = (SceneAreaTrigger)o;

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name DisappearObjects");
			}

			obj.DisappearObjects = (UnityEngine.GameObject[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Exactly one argument is accepted, the component itself at slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAll(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			SceneAreaTrigger obj = LuaScriptMgr.GetNetObject<SceneAreaTrigger>(L, 1);
			obj.ShowAll();

			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
