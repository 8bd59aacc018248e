/*
 * Exposes Unity's static SystemInfo class to Lua through a table of named method handlers and a
 * table of read-only property getters, both handed to LuaScriptMgr.RegisterLib by __Register__.
 * Each handler takes the native Lua state pointer, reads any arguments from the Lua stack, pushes
 * its results and returns how many values it pushed, as the Lua C function convention requires.
 * The getters read a static SystemInfo property and push one value; SupportsRenderTextureFormat_s
 * is the only handler that converts an argument. A managed exception inside a handler is turned
 * into a Lua error carrying the exception message.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SystemInfoWrap
{
	/// <summary>
	/// Maps Lua-visible names to handlers; GetClassType and GetClassType_s both point at the same
	/// handler, so either name yields the SystemInfo type, and New_s reaches __Create__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SupportsRenderTextureFormat_s", SupportsRenderTextureFormat_s),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
	};

    /// <summary>
    /// Each entry pairs a Lua name with a getter and a null setter, so every property here has a
    /// read handler and no write handler. The getters never look for an instance on the stack
    /// because every SystemInfo member they read is static.
    /// </summary>
    static LuaField[] fields = new LuaField[]
	{
		new LuaField("operatingSystem_s", get_operatingSystem_s, null),
		new LuaField("processorType_s", get_processorType_s, null),
		new LuaField("processorCount_s", get_processorCount_s, null),
		new LuaField("systemMemorySize_s", get_systemMemorySize_s, null),
		new LuaField("graphicsMemorySize_s", get_graphicsMemorySize_s, null),
		new LuaField("graphicsDeviceName_s", get_graphicsDeviceName_s, null),
		new LuaField("graphicsDeviceVendor_s", get_graphicsDeviceVendor_s, null),
		new LuaField("graphicsDeviceID_s", get_graphicsDeviceID_s, null),
		new LuaField("graphicsDeviceVendorID_s", get_graphicsDeviceVendorID_s, null),
		new LuaField("graphicsDeviceVersion_s", get_graphicsDeviceVersion_s, null),
		new LuaField("graphicsShaderLevel_s", get_graphicsShaderLevel_s, null),
		new LuaField("graphicsPixelFillrate_s", get_graphicsPixelFillrate_s, null),
		new LuaField("supportsShadows_s", get_supportsShadows_s, null),
		new LuaField("supportsRenderTextures_s", get_supportsRenderTextures_s, null),
		new LuaField("supportsRenderToCubemap_s", get_supportsRenderToCubemap_s, null),
		new LuaField("supportsImageEffects_s", get_supportsImageEffects_s, null),
		new LuaField("supports3DTextures_s", get_supports3DTextures_s, null),
		new LuaField("supportsComputeShaders_s", get_supportsComputeShaders_s, null),
		new LuaField("supportsInstancing_s", get_supportsInstancing_s, null),
		new LuaField("supportsSparseTextures_s", get_supportsSparseTextures_s, null),
		new LuaField("supportedRenderTargetCount_s", get_supportedRenderTargetCount_s, null),
		new LuaField("supportsStencil_s", get_supportsStencil_s, null),
		new LuaField("supportsVertexPrograms_s", get_supportsVertexPrograms_s, null),
		new LuaField("npotSupport_s", get_npotSupport_s, null),
		new LuaField("deviceUniqueIdentifier_s", get_deviceUniqueIdentifier_s, null),
		new LuaField("deviceName_s", get_deviceName_s, null),
		new LuaField("deviceModel_s", get_deviceModel_s, null),
		new LuaField("supportsAccelerometer_s", get_supportsAccelerometer_s, null),
		new LuaField("supportsGyroscope_s", get_supportsGyroscope_s, null),
		new LuaField("supportsLocationService_s", get_supportsLocationService_s, null),
		new LuaField("supportsVibration_s", get_supportsVibration_s, null),
		new LuaField("deviceType_s", get_deviceType_s, null),
		new LuaField("maxTextureSize_s", get_maxTextureSize_s, null),
	};

    /// <summary>
    /// The attribute lets Mono on ahead-of-time platforms such as iOS call this static method from
    /// native code as a Lua C function; every handler in this file carries it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            // lua_gettop returns the number of values on the stack, which on entry to a C function
            // is the number of arguments passed.
            int count = LuaDLL.lua_gettop(L);

            // Only the argument-free form constructs: a call with no arguments gives count 0 and
            // succeeds, while a call with one argument gives count 1 and takes the error branch.
            if (count == 0)
            {
                SystemInfo obj = new SystemInfo();
                // PushObject leaves the new instance on the stack, and returning 1 tells Lua that
                // this single value is the result.
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                // If luaL_error returns here, control reaches the final return 0, so no result is
                // reported.
                LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SystemInfo.New");
            }
        }
        catch (Exception e)
        {
            // An exception with message X becomes the Lua error text error:X, and the handler
            // reports zero results.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Pushes the System.Type for SystemInfo as one result; no arguments are read, so one handler
    /// can serve both the GetClassType and GetClassType_s names.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
		LuaScriptMgr.Push(L, typeof(SystemInfo));
		return 1;
	}

	/// <summary>
	/// Binds regs and fields under the Lua name SystemInfo with System.Object passed as the base
	/// type; none of these handlers is reachable from Lua until this has run on the given state.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SystemInfo", typeof(SystemInfo), regs, fields, typeof(System.Object));
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_operatingSystem_s(IntPtr L)
    {
        try
        {
			// The static property is read at call time, so every Lua access sees the current value
			// instead of one captured at registration; the C# compiler picks the Push overload
			// that matches the property's static type.
			LuaScriptMgr.Push(L, SystemInfo.operatingSystem);
        }
        catch(Exception e)
        {
            // Any exception thrown while reading or pushing is reported to Lua as error: followed
            // by the exception message, and the handler then reports zero results.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        // One result: the property value left on top of the stack.
        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_processorType_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.processorType);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_processorCount_s(IntPtr L)
    {
        try
        {
			// processorCount is an int pushed as a Lua number; the other integer sizes and counts
			// below follow the same pattern.
			LuaScriptMgr.Push(L, SystemInfo.processorCount);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_systemMemorySize_s(IntPtr L)
    {
        try
        {
			// The integer is pushed exactly as the property returns it; no unit conversion or
			// rounding is applied here.
			LuaScriptMgr.Push(L, SystemInfo.systemMemorySize);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsMemorySize_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.graphicsMemorySize);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsDeviceName_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.graphicsDeviceName);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsDeviceVendor_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.graphicsDeviceVendor);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsDeviceID_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.graphicsDeviceID);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsDeviceVendorID_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.graphicsDeviceVendorID);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsDeviceVersion_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.graphicsDeviceVersion);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsShaderLevel_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.graphicsShaderLevel);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsPixelFillrate_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.graphicsPixelFillrate);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsShadows_s(IntPtr L)
    {
        try
        {
			// This and the other supports getters push a bool property, so the only difference
			// from the numeric getters is the Push overload chosen.
			LuaScriptMgr.Push(L, SystemInfo.supportsShadows);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsRenderTextures_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsRenderTextures);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsRenderToCubemap_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsRenderToCubemap);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsImageEffects_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsImageEffects);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supports3DTextures_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supports3DTextures);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsComputeShaders_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsComputeShaders);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsInstancing_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsInstancing);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsSparseTextures_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsSparseTextures);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportedRenderTargetCount_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportedRenderTargetCount);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsStencil_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsStencil);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsVertexPrograms_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsVertexPrograms);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_npotSupport_s(IntPtr L)
    {
        try
        {
			// npotSupport is an enum, so it goes through PushEnum instead of Push; deviceType
			// further down is the only other getter here that does the same.
			LuaScriptMgr.PushEnum(L, SystemInfo.npotSupport);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deviceUniqueIdentifier_s(IntPtr L)
    {
        try
        {
			// The string is pushed as the platform reports it, with no formatting or caching, so
			// each read calls the property again.
			LuaScriptMgr.Push(L, SystemInfo.deviceUniqueIdentifier);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deviceName_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.deviceName);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deviceModel_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.deviceModel);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsAccelerometer_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsAccelerometer);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsGyroscope_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsGyroscope);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsLocationService_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsLocationService);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsVibration_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.supportsVibration);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deviceType_s(IntPtr L)
    {
        try
        {
			// Like npotSupport, deviceType is an enum value and is pushed with PushEnum.
			LuaScriptMgr.PushEnum(L, SystemInfo.deviceType);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxTextureSize_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, SystemInfo.maxTextureSize);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    /// <summary>
    /// The only entry in regs that takes an argument: it answers whether the device supports the
    /// render texture format whose number Lua passes in slot 1, returning one boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SupportsRenderTextureFormat_s(IntPtr L)
    {
		try
		{
			// Exactly one argument is required; a call with none or with two fails here before any
			// conversion takes place.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Lua number is truncated to an int and then cast to the enum, so passing 2.7 asks
			// about the format whose value is 2; the cast accepts any integer, including one that
			// names no format.
			RenderTextureFormat arg0 = (RenderTextureFormat)(int)LuaScriptMgr.GetNumber(L, 1);
			bool o = SystemInfo.SupportsRenderTextureFormat(arg0);
			LuaScriptMgr.Push(L, o);
			// This method returns from inside the try, so unlike the getters it has no trailing
			// return; the catch block is the only other exit.
			return 1;
		}
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
