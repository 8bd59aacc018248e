/*
 * Lets Lua scripts read and write Unity's static RenderSettings properties and fetch the
 * RenderSettings type. __Register__ hands the regs method table and the fields accessor table to
 * LuaScriptMgr.RegisterLib under the name RenderSettings, with UnityEngine.Object as the base
 * type. Lua then reaches the static callbacks below through those tables. Each getter pushes one
 * value and returns 1, and each setter reads the new value from stack slot 3 and returns 0. Every
 * callback turns a .NET exception into a Lua error carrying the exception message.
 */
using System;
using LuaInterface;
using UnityEngine;

public class RenderSettingsWrap
{
	/// <summary>
	/// Method table. New_s builds an instance, while GetClassType and GetClassType_s are two names
	/// bound to the same callback, so either name returns the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Accessor table that pairs each _s name with a getter and setter for the RenderSettings
	/// static property of the same stem. Adding a property means writing both callbacks and adding
	/// an entry here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("fog_s", get_fog_s, set_fog_s),
		new LuaField("fogMode_s", get_fogMode_s, set_fogMode_s),
		new LuaField("fogColor_s", get_fogColor_s, set_fogColor_s),
		new LuaField("fogDensity_s", get_fogDensity_s, set_fogDensity_s),
		new LuaField("fogStartDistance_s", get_fogStartDistance_s, set_fogStartDistance_s),
		new LuaField("fogEndDistance_s", get_fogEndDistance_s, set_fogEndDistance_s),
		new LuaField("ambientLight_s", get_ambientLight_s, set_ambientLight_s),
		new LuaField("haloStrength_s", get_haloStrength_s, set_haloStrength_s),
		new LuaField("flareStrength_s", get_flareStrength_s, set_flareStrength_s),
		new LuaField("flareFadeSpeed_s", get_flareFadeSpeed_s, set_flareFadeSpeed_s),
		new LuaField("skybox_s", get_skybox_s, set_skybox_s),
	};

	/// <summary>
	/// Builds a RenderSettings only when called with no arguments. Any argument count above zero
	/// raises a Lua error instead, and the method then reports zero results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				RenderSettings obj = new RenderSettings();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.RenderSettings.New");
			}
		}
		catch(Exception e)
		{
			// Any exception from constructing or pushing is reported to Lua, with its message
			// prefixed by "error:".
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of RenderSettings rather than an instance. The stack is never
	/// inspected, so any arguments are ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(RenderSettings));
		return 1;
	}

	/// <summary>
	/// Binds regs and fields to the name RenderSettings. The callbacks above are reached from Lua
	/// through this registration, with UnityEngine.Object passed as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderSettings", typeof(RenderSettings),regs, fields, typeof(UnityEngine.Object));
	}
	
	/// <summary>
	/// Every getter has the same shape: it pushes the current static value and returns 1 for one
	/// result. If reading or pushing throws, it raises a Lua error and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fog_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.fog);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogMode_s(IntPtr L)
	{
		try
		{
			// fogMode goes through PushEnum rather than Push, and it is the only getter here that
			// does, because its value is an enum.
			LuaScriptMgr.PushEnum(L, RenderSettings.fogMode);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogColor_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.fogColor);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogDensity_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.fogDensity);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogStartDistance_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.fogStartDistance);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogEndDistance_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.fogEndDistance);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ambientLight_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.ambientLight);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_haloStrength_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.haloStrength);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flareStrength_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.flareStrength);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flareFadeSpeed_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.flareFadeSpeed);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skybox_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, RenderSettings.skybox);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Every setter has the same shape: the new value is read from stack slot 3, slots 1 and 2 are
	/// not examined, and 0 is returned because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fog_s(IntPtr L)
	{
		try
		{
            RenderSettings.fog = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogMode_s(IntPtr L)
	{
		try
		{
           // The Lua number is cast straight to FogMode with no range check. A fractional value is
           // truncated, so 2.7 becomes 2, and a number that matches no defined member is stored
           // as-is.
           RenderSettings.fogMode = (FogMode)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogColor_s(IntPtr L)
	{
		try
		{
            RenderSettings.fogColor = LuaScriptMgr.GetColor(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogDensity_s(IntPtr L)
	{
		try
		{
            // GetNumber returns a double that is narrowed to float, so precision beyond float is
            // lost; for example, 0.1234567891 is stored as about 0.12345679. The same narrowing
            // applies to every float setter below.
            RenderSettings.fogDensity = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogStartDistance_s(IntPtr L)
	{
		try
		{
            RenderSettings.fogStartDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogEndDistance_s(IntPtr L)
	{
		try
		{
            RenderSettings.fogEndDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ambientLight_s(IntPtr L)
	{
		try
		{
            RenderSettings.ambientLight = LuaScriptMgr.GetColor(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_haloStrength_s(IntPtr L)
	{
		try
		{
            RenderSettings.haloStrength = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_flareStrength_s(IntPtr L)
	{
		try
		{
            RenderSettings.flareStrength = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_flareFadeSpeed_s(IntPtr L)
	{
		try
		{
            RenderSettings.flareFadeSpeed = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skybox_s(IntPtr L)
	{
		try
		{
            // The object from GetNetObject is cast to Material. A non-null value of another type
            // makes the cast throw InvalidCastException, which the catch turns into a Lua error,
            // while null passes through as null.
            RenderSettings.skybox = (Material)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
