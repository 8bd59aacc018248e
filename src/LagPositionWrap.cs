/*
 * Exposes the LagPosition component to Lua with MonoBehaviour as its base. Scripts cannot
 * construct it, but on an existing instance they can read and write speed and ignoreTimeScale and
 * call two parameterless methods. Field setters take the new value from stack index 3 and assign
 * it directly to the component. Method callbacks check that the only argument is the component
 * itself. Every callback converts exceptions into Lua errors and returns the number of values it
 * pushed.
 */
using System;

using LuaInterface;

public class LagPositionWrap
{
	public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("OnRepositionEnd", OnRepositionEnd),
		new LuaMethod("ResetPosition", ResetPosition),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[] {
		new LuaField("speed", get_speed, set_speed),
		new LuaField("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Construction from Lua is refused outright, whatever arguments are supplied.
			LuaDLL.luaL_error(L, "LagPosition class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(LagPosition));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LagPosition", typeof(LagPosition), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speed(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// If the object at index 1 cannot be resolved, the Lua error names speed as the
			// unknown member.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name speed");
			}

			LagPosition obj = (LagPosition)o;
			LuaScriptMgr.Push(L, obj.speed);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ignoreTimeScale(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}

			LagPosition obj = (LagPosition)o;
			LuaScriptMgr.Push(L, obj.ignoreTimeScale);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speed(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name speed");
			}

			LagPosition obj = (LagPosition)o;
			// speed is a Vector3 here, so the value at index 3 must be something GetVector3 can
			// read, not a plain number; LagRotation's speed, by contrast, is a float.
			obj.speed = LuaScriptMgr.GetVector3(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ignoreTimeScale(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}

			LagPosition obj = (LagPosition)o;
			// GetBoolean converts the Lua value at index 3 to a bool before it reaches the
			// component.
			obj.ignoreTimeScale = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRepositionEnd(IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) rejects any extra argument; the component at index 1 is the
			// only input, and nothing is returned.
			LuaScriptMgr.CheckArgsCount(L, 1);
			LagPosition obj = LuaScriptMgr.GetNetObject<LagPosition>(L, 1);
			obj.OnRepositionEnd();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetPosition(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			LagPosition obj = LuaScriptMgr.GetNetObject<LagPosition>(L, 1);
			obj.ResetPosition();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
