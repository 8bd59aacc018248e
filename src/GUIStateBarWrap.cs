/*
 * Exposes the GUIStateBar component to Lua scripts. __Register__ passes the regs method table and
 * the fields property table to LuaScriptMgr.RegisterLib under the name GUIStateBar, with
 * MonoBehaviour as the base type. Lua then reads and writes target, height and screenWidth through
 * the paired get_ and set_ callbacks. Each callback takes the component from stack slot 1 and
 * turns any C# exception into a Lua error whose message starts with error:.
 */
using System;
using LuaInterface;

public class GUIStateBarWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s both point to the same callback, so either name gives the
	/// same type object. New_s is listed so that trying to construct the class from Lua produces an
	/// explanatory error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Each entry pairs a Lua-visible property name with its getter and setter. Exposing another
	/// GUIStateBar member needs an entry here plus both callbacks.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("target", get_target, set_target),
		new LuaField("height", get_height, set_height),
		new LuaField("screenWidth", get_screenWidth, set_screenWidth),
	};

	/// <summary>
	/// Always raises a Lua error instead of creating an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "GUIStateBar class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Pushes the System.Type for GUIStateBar and returns 1, the number of values left for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(GUIStateBar));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GUIStateBar", typeof(GUIStateBar), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// The cast to UnityEngine.Object picks the Push overload for Unity objects. Returning 1 tells
	/// Lua that one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			GUIStateBar Object_GUIStateBar = (GUIStateBar)obj;
			LuaScriptMgr.Push(L, (UnityEngine.Object)Object_GUIStateBar.target);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}

			GUIStateBar Object_GUIStateBar = (GUIStateBar)obj;
			LuaScriptMgr.Push(L, Object_GUIStateBar.height);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_screenWidth(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name screenWidth");
			}

			GUIStateBar Object_GUIStateBar = (GUIStateBar)obj;
			LuaScriptMgr.Push(L, Object_GUIStateBar.screenWidth);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setters read the new value from stack slot 3 and skip slot 2. They return 0 because they
	/// push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			GUIStateBar Object_GUIStateBar = (GUIStateBar)obj;
			Object_GUIStateBar.target = LuaScriptMgr.GetTransform(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// The number from GetNumber is cast to float, so a Lua value such as 0.1 is stored at single
	/// precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}

			GUIStateBar Object_GUIStateBar = (GUIStateBar)obj;
			Object_GUIStateBar.height = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_screenWidth(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name screenWidth");
			}

			GUIStateBar Object_GUIStateBar = (GUIStateBar)obj;
			Object_GUIStateBar.screenWidth = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
