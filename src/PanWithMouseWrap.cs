/*
 * Exposes PanWithMouse to Lua as a library based on MonoBehaviour, with no constructor and two
 * read-write fields, degrees and range. Getters read the component from stack slot 1 and push the
 * field's value. Setters read the same slot for the component and take the new value from slot 3.
 * Errors and managed exceptions are raised in Lua through luaL_error.
 */
using System;
using LuaInterface;

public class PanWithMouseWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("degrees", get_degrees, set_degrees),
		new LuaField("range", get_range, set_range),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Construction from Lua is refused whatever the arguments, since nothing is read from
			// the stack.
			LuaDLL.luaL_error(L, "PanWithMouse class does not have a constructor function");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(PanWithMouse));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PanWithMouse", typeof(PanWithMouse), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_degrees(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name degrees");
			}

			PanWithMouse obj = (PanWithMouse)o;
			// Pushes degrees through the Push overload matching its type and returns one value.
			LuaScriptMgr.Push(L, obj.degrees);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_range(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name range");
			}

			PanWithMouse obj = (PanWithMouse)o;
			// Pushes range and returns one value.
			LuaScriptMgr.Push(L, obj.range);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_degrees(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name degrees");
			}

			PanWithMouse obj = (PanWithMouse)o;
			// The value in slot 3 is read as a Vector2, the type degrees is assigned from.
			obj.degrees = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_range(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name range");
			}

			PanWithMouse obj = (PanWithMouse)o;
			// The Lua number is narrowed to float, so a value such as 0.1 is stored at float
			// precision.
			obj.range = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
