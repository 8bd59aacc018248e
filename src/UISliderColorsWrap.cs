/*
 * Binds UISliderColors components to Lua under that name, with MonoBehaviour as the base type. Lua
 * reads and writes of sprite and colors go through the get_ and set_ callbacks. These take the
 * component from stack slot 1 and, for writes, the new value from slot 3. Failures are reported as
 * Lua errors.
 */
using System;
using LuaInterface;

public class UISliderColorsWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	private static LuaField[] fields = 
	{
		new LuaField("sprite", get_sprite, set_sprite),
		new LuaField("colors", get_colors, set_colors),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UISliderColors class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		} return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UISliderColors));				

		return 1;
	}	

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISliderColors", typeof(UISliderColors), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sprite(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}

			UISliderColors obj = (UISliderColors)o;
			// The sprite is pushed through the UnityEngine.Object overload, so Lua receives the
			// UISprite component reference.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.sprite);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colors(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name colors");
			}

			UISliderColors obj = (UISliderColors)o;
			// Casting to object sends the Color[] through the general Push overload.
			LuaScriptMgr.Push(L, (object)obj.colors);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sprite(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}

			UISliderColors obj = (UISliderColors)o;
			// A value that is not a UISprite makes the cast throw. The catch reports it as a Lua
			// error, and sprite keeps its old value.
			obj.sprite = (UISprite)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colors(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name colors");
			}

			UISliderColors obj = (UISliderColors)o;
			// The value in slot 3 must be a Color[]; any other type throws in the cast and becomes
			// a Lua error.
			obj.colors = (UnityEngine.Color[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
