/*
 * Binds TextureData to Lua, pairing a UITexture with the numeric members x, y, w and h.
 * __Register__ installs the library with regs for construction and type lookup. It also installs
 * fields, which map each of the five members to a getter that pushes the current value and a
 * setter that overwrites it. All member callbacks read the target from stack index 1, return the
 * count of values they pushed, and turn any managed exception into a Lua error carrying its
 * message.
 */
using System;
using LuaInterface;

public class TextureDataWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry ties a Lua member name to the getter that pushes it and the setter that assigns
	/// it; the names match the TextureData members one to one.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("texture", get_texture, set_texture),
		new LuaField("x", get_x, set_x),
		new LuaField("y", get_y, set_y),
		new LuaField("w", get_w, set_w),
		new LuaField("h", get_h, set_h),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor is chosen by argument count and then by CheckTypes. Zero arguments
			// use the parameterless constructor; five use one of two constructors taking a
			// UITexture and four numbers.
			if (count == 0)
			{
				TextureData obj = new TextureData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(UITexture), typeof(int), typeof(int), typeof(int), typeof(int)))
			{
				UITexture arg0 = (UITexture)LuaScriptMgr.GetNetObject(L, 1);
				// Each number is cast to int, which drops any fractional part, e.g. 12.8 becomes
				// 12.
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
				TextureData obj = new TextureData(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(UITexture), typeof(float), typeof(float), typeof(float), typeof(float)))
			{
				UITexture arg0 = (UITexture)LuaScriptMgr.GetNetObject(L, 1);
				// Here the same five stack slots are narrowed to float instead, so fractions such
				// as 0.25 are kept.
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				float arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
				TextureData obj = new TextureData(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
				LuaDLL.luaL_error(L, "invalid arguments to method: TextureData.New");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		// Reached after a reported error; returning 0 tells Lua that no object was pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(TextureData));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextureData", typeof(TextureData), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name texture");
			}

			TextureData obj = (TextureData)o;
			// The cast to UnityEngine.Object selects the Push overload that takes a
			// UnityEngine.Object.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.texture);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_x(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name x");
			}

			TextureData obj = (TextureData)o;
			LuaScriptMgr.Push(L, obj.x);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_y(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name y");
			}

			TextureData obj = (TextureData)o;
			LuaScriptMgr.Push(L, obj.y);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_w(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name w");
			}

			TextureData obj = (TextureData)o;
			LuaScriptMgr.Push(L, obj.w);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_h(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name h");
			}

			TextureData obj = (TextureData)o;
			LuaScriptMgr.Push(L, obj.h);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_texture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name texture");
			}

			TextureData obj = (TextureData)o;
			// Slot 3 holds the assigned value. A value that is not a UITexture fails the cast, and
			// the exception is reported as a Lua error without changing texture.
			obj.texture = (UITexture)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_x(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name x");
			}

			TextureData obj = (TextureData)o;
			// The setter reads the new value from slot 3 and truncates it to int, so assigning 7.9
			// stores 7; slot 2 is not read.
			obj.x = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_y(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name y");
			}

			TextureData obj = (TextureData)o;
			obj.y = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_w(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name w");
			}

			TextureData obj = (TextureData)o;
			obj.w = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_h(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name h");
			}

			TextureData obj = (TextureData)o;
			obj.h = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		// Setters push nothing, so they return 0 on success and on error alike.
		return 0;
	}
}
