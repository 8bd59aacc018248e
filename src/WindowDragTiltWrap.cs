/*
 * Exposes the WindowDragTilt MonoBehaviour to Lua as "WindowDragTilt", offering only type lookup,
 * a constructor stub that always errors, and two instance fields. Getters push the field of the
 * object at stack index 1; setters read the new value from index 3 and narrow Lua's double to int
 * or float. Exceptions are caught and reported as Lua errors with an "error:" prefix.
 */
using System;
using LuaInterface;

public class WindowDragTiltWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Both fields are per instance, so every accessor needs the object at index 1.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("updateOrder", get_updateOrder, set_updateOrder ),
		new LuaField("degrees", get_degrees, set_degrees ),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Lua has no constructor for this type, so New_s always ends in this error.
			LuaDLL.luaL_error(L, "WindowDragTilt class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(WindowDragTilt));
		return 1;
	}


	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WindowDragTilt", typeof(WindowDragTilt), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

#region Field get set
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateOrder(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			// A nil object produces an error naming the field that was being read.
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name updateOrder");

			WindowDragTilt self = (WindowDragTilt)obj;
			LuaScriptMgr.Push(L, self.updateOrder);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_degrees(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name degrees");

			WindowDragTilt self = (WindowDragTilt)obj;
			LuaScriptMgr.Push(L, self.degrees);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_updateOrder(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name updateOrder");

			WindowDragTilt self = (WindowDragTilt)obj;
			// The double is truncated, so 4.6 becomes 4.
			self.updateOrder = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_degrees(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name degrees");

			WindowDragTilt self = (WindowDragTilt)obj;
			// The narrowing to float keeps about seven significant digits of the Lua value.
			self.degrees = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
#endregion
}
