/*
 * Exposes UnityEngine.Profiler to Lua scripts as a library named Profiler. __Register__ hands the
 * regs method table and the fields property table to LuaScriptMgr.RegisterLib, and Lua calls then
 * reach the static callbacks below. Each callback reads its arguments from the Lua stack, forwards
 * them to the matching Profiler member, pushes any result back and returns how many values it
 * pushed. C# exceptions are caught and raised as Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ProfilerWrap
{
	/// <summary>
	/// Maps Lua-visible names to callbacks; New_s goes to the constructor wrapper, and GetClassType
	/// and GetClassType_s share one callback, so either name returns the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("AddFramesFromFile_s", AddFramesFromFile_s),
		new LuaMethod("BeginSample_s", BeginSample_s),
		new LuaMethod("EndSample_s", EndSample_s),
		new LuaMethod("GetRuntimeMemorySize_s", GetRuntimeMemorySize_s),
		new LuaMethod("GetMonoHeapSize_s", GetMonoHeapSize_s),
		new LuaMethod("GetMonoUsedSize_s", GetMonoUsedSize_s),
		new LuaMethod("GetTotalAllocatedMemory_s", GetTotalAllocatedMemory_s),
		new LuaMethod("GetTotalUnusedReservedMemory_s", GetTotalUnusedReservedMemory_s),
		new LuaMethod("GetTotalReservedMemory_s", GetTotalReservedMemory_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Property table pairing each getter with a setter; a null setter leaves supported_s and
	/// usedHeapSize_s read-only from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("supported_s", get_supported_s, null),
		new LuaField("logFile_s", get_logFile_s, set_logFile_s),
		new LuaField("enableBinaryLog_s", get_enableBinaryLog_s, set_enableBinaryLog_s),
		new LuaField("enabled_s", get_enabled_s, set_enabled_s),
		new LuaField("usedHeapSize_s", get_usedHeapSize_s, null),
	};

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds pass this static method to native Lua as a
	/// function pointer; every callback here carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
		    // The constructor takes no arguments, so any value on the stack is rejected:
		    // Profiler.New_s(1) gives count 1 and reaches the error branch.
		    int count = LuaDLL.lua_gettop(L);

		    if (count == 0)
            {
                var ret = new UnityEngine.Profiler();
                LuaScriptMgr.PushObject(L, ret);
                // Returning 1 tells Lua that one value, the new wrapped object, is on the stack as
                // the result.
                return 1;
            }		
		    else 
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Profiler.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			// Reports the exception text as a Lua error so the failure surfaces in the calling
			// script.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Profiler));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Must run before any script uses Profiler, since the regs and fields tables only become
		// reachable from Lua through this call.
		LuaScriptMgr.RegisterLib(L, "Profiler", typeof(UnityEngine.Profiler), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supported_s(IntPtr L)
	{
		try
		{
			// Getters follow one pattern: push the current static value and return 1, or raise a
			// Lua error and report zero results if an exception is thrown.
			LuaScriptMgr.Push(L, UnityEngine.Profiler.supported);
        }
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logFile_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Profiler.logFile);
        }
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableBinaryLog_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Profiler.enableBinaryLog);
        }
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enabled_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Profiler.enabled);
        }
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_usedHeapSize_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Profiler.usedHeapSize);
        }
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logFile_s(IntPtr L)
	{
		try
		{
            // Setters take the assigned value from stack index 3, not 1, and return 0 because an
            // assignment yields nothing back to Lua; the two boolean setters below read the same
            // index.
            UnityEngine.Profiler.logFile = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableBinaryLog_s(IntPtr L)
	{
		try
		{
            UnityEngine.Profiler.enableBinaryLog = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enabled_s(IntPtr L)
	{
		try
		{
            UnityEngine.Profiler.enabled = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFramesFromFile_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string file = LuaScriptMgr.GetLuaString(L, 1);
            
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginSample_s(IntPtr L)
	{
		try
		{
		    // Dispatches on argument count: one argument calls BeginSample(name), two add a target
		    // object, and any other count, such as zero or three, falls through to the error
		    // below.
		    int count = LuaDLL.lua_gettop(L);

		    if (count == 1)
		    {
		        string name = LuaScriptMgr.GetLuaString(L, 1);
                UnityEngine.Profiler.BeginSample(name);
                return 0;
            }
            else if (count == 2)
            {
                string name = LuaScriptMgr.GetLuaString(L, 1);
                // The cast throws if the second argument is a .NET object that is not a
                // UnityEngine.Object, and the catch turns that into a Lua error.
                UnityEngine.Object targetObject = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.Profiler.BeginSample(name, targetObject);
                return 0;
            }

		    LuaDLL.luaL_error(L, "invalid arguments to method: Profiler.BeginSample");
		    return 0;

		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndSample_s(IntPtr L)
	{
		try
		{
			// Rejects any arguments, so EndSample_s(x) fails instead of ignoring x; it closes the
			// sample opened by the latest BeginSample_s.
			LuaScriptMgr.CheckArgsCount(L, 0);
            UnityEngine.Profiler.EndSample();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetRuntimeMemorySize_s(IntPtr L)
    {
        try
        {
            // Takes exactly one Unity object and returns its runtime memory size as an int.
            LuaScriptMgr.CheckArgsCount(L, 1);
            UnityEngine.Object o = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 1);
            int ret = UnityEngine.Profiler.GetRuntimeMemorySize(o);
            LuaScriptMgr.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMonoHeapSize_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            // The memory queries below share this shape: no arguments allowed, one unsigned value
            // returned to Lua.
            uint ret = UnityEngine.Profiler.GetMonoHeapSize();
            LuaScriptMgr.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMonoUsedSize_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            uint ret = UnityEngine.Profiler.GetMonoUsedSize();
            LuaScriptMgr.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTotalAllocatedMemory_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            uint ret = UnityEngine.Profiler.GetTotalAllocatedMemory();
            LuaScriptMgr.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTotalUnusedReservedMemory_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            uint ret = UnityEngine.Profiler.GetTotalUnusedReservedMemory();
            LuaScriptMgr.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTotalReservedMemory_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            uint ret = UnityEngine.Profiler.GetTotalReservedMemory();
            LuaScriptMgr.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
