/*
 * Exposes the MonoBehaviour subclass test_uv to Lua as "test_uv", with no constructor and two
 * float fields, xspeed and yspeed. The getters and setters listed in fields reach those fields.
 * Every accessor takes its target from stack slot 1 with GetLuaObject and raises a Lua error
 * naming the member when that yields null. Any .NET exception, such as a failed cast to test_uv,
 * is reported with an "error:" prefix.
 */
using System;
using LuaInterface;

public class test_uvWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Pairs each Lua member name with its getter and setter callbacks.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("xspeed", get_xspeed, set_xspeed),
		new LuaField("yspeed", get_yspeed, set_yspeed),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try 
		{
			LuaDLL.luaL_error(L, "test_uv class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(test_uv));
		return 1;
	}
	public static void __Register__(IntPtr L)
	{  
		LuaScriptMgr.RegisterLib(L, "test_uv", typeof(test_uv), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Pushes the current xspeed and returns 1 so Lua receives exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xspeed(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name xspeed");
			}

			test_uv o = (test_uv)obj;
			LuaScriptMgr.Push(L, o.xspeed);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Same flow as get_xspeed, for yspeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yspeed(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name yspeed");
			}

			test_uv o = (test_uv)obj;
			LuaScriptMgr.Push(L, o.yspeed);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Reads the new value from slot 3, leaving slot 2 untouched, and converts it to float;
	/// assigning 0.25 stores 0.25f. Returns 0 because an assignment yields no value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xspeed(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name xspeed");
			}

			test_uv o = (test_uv)obj;
			o.xspeed = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Same layout as set_xspeed, for yspeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yspeed(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name yspeed");
			}

			test_uv o = (test_uv)obj;
			o.yspeed = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
