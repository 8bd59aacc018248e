/*
 * Exposes the static lightmap settings to Lua as a registered library table. __Register__ passes
 * the regs method table and the fields accessor table to LuaScriptMgr.RegisterLib, with
 * UnityEngine.Object as the base type. Each getter pushes one static value and returns 1, meaning
 * one result. Each setter reads the new value from stack index 3, assigns the static property and
 * returns 0. Every callback catches managed exceptions and turns them into Lua errors with
 * luaL_error, with the message prefixed by "error:".
 */
using System;
using LuaInterface;
using UObject = UnityEngine.Object;

public class LightmapSettingsWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};

	/// <summary>
	/// Each entry pairs a Lua field name with its getter and setter callbacks, so all four fields
	/// can be both read and written from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("lightmaps_s", get_lightmaps_s, set_lightmaps_s),
		new LuaField("lightmapsMode_s", get_lightmapsMode_s, set_lightmapsMode_s),
		new LuaField("bakedColorSpace_s", get_bakedColorSpace_s, set_bakedColorSpace_s),
		new LuaField("lightProbes_s", get_lightProbes_s, set_lightProbes_s),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// An instance is built only when the call has no arguments; any other argument count
			// raises a Lua error that names the constructor.
			if (count == 0)
			{
				UnityEngine.LightmapSettings obj = new UnityEngine.LightmapSettings();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.LightmapSettings.New");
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
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.LightmapSettings));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LightmapSettings", typeof(UnityEngine.LightmapSettings), regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightmaps_s(IntPtr L)
	{
		try
		{
			// The lightmaps value goes through PushArray, so Lua receives the whole array rather
			// than a single object.
			LuaScriptMgr.PushArray(L, UnityEngine.LightmapSettings.lightmaps);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightmapsMode_s(IntPtr L)
	{
		try
		{
			// Enum values are pushed through PushEnum, and the matching setters read them back as
			// plain numbers.
			LuaScriptMgr.PushEnum(L, UnityEngine.LightmapSettings.lightmapsMode);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bakedColorSpace_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, UnityEngine.LightmapSettings.bakedColorSpace);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightProbes_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.LightmapSettings.lightProbes);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightmaps_s(IntPtr L)
	{
		try
		{
			// The value at index 3 is cast to LightmapData[]. A value of another type throws
			// InvalidCastException, which the catch turns into a Lua error, while a null result
			// passes the cast unchanged.
			UnityEngine.LightmapSettings.lightmaps = (UnityEngine.LightmapData[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightmapsMode_s(IntPtr L)
	{
		try
		{
			// The Lua number is cast straight to the enum, so 1 becomes the LightmapsMode value
			// whose underlying number is 1. No check here limits the number to the defined
			// members.
			UnityEngine.LightmapSettings.lightmapsMode = (UnityEngine.LightmapsMode)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bakedColorSpace_s(IntPtr L)
	{
		try
		{
			UnityEngine.LightmapSettings.bakedColorSpace = (UnityEngine.ColorSpace)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightProbes_s(IntPtr L)
	{
		try
		{
			UnityEngine.LightmapSettings.lightProbes = (UnityEngine.LightProbes)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}
}
