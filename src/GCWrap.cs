/*
 * Exposes the .NET garbage collector to Lua as a library named GC. Each wrapper reads its
 * arguments off the Lua stack, calls the matching System.GC member, pushes any result and returns
 * how many values it pushed. __Register__ hands the method table regs and the read-only field
 * table fields to LuaScriptMgr.RegisterLib, so it must run before Lua code can reach GC. Any
 * exception thrown while converting arguments or inside the GC call is caught and raised again as
 * a Lua error whose message starts with "error:".
 */
using System;
using LuaInterface;

public class GCWrap
{
	/// <summary>
	/// Maps each Lua-visible name to its wrapper. New_s and both GetClassType entries point at the
	/// shared helpers below rather than at a GC member.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Collect_s", Collect_s),
		new LuaMethod("GetGeneration_s", GetGeneration_s),
		new LuaMethod("GetTotalMemory_s", GetTotalMemory_s),
		new LuaMethod("KeepAlive_s", KeepAlive_s),
		new LuaMethod("ReRegisterForFinalize_s", ReRegisterForFinalize_s),
		new LuaMethod("SuppressFinalize_s", SuppressFinalize_s),
		new LuaMethod("WaitForPendingFinalizers_s", WaitForPendingFinalizers_s),
		new LuaMethod("CollectionCount_s", CollectionCount_s),
		new LuaMethod("AddMemoryPressure_s", AddMemoryPressure_s),
		new LuaMethod("RemoveMemoryPressure_s", RemoveMemoryPressure_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// MaxGeneration_s has only a getter; its setter slot is null, so no assignment wrapper is
	/// registered for it.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("MaxGeneration_s", get_MaxGeneration_s, null),
	};

	/// <summary>
	/// GC is a static class, so a creation request from Lua always ends in a Lua error instead of
	/// an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "GC class does not have a constructor function");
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
        // Pushes the System.Type object itself, giving Lua exactly one result.
        LuaScriptMgr.Push(L, typeof(GC));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
		// typeof(object) is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "GC", typeof(GC), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MaxGeneration_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, GC.MaxGeneration);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Collect_s(IntPtr L)
	{
		try
		{
			// The argument count picks the overload. With none, every generation is collected;
			// with one, it names the highest generation to collect; with two, it also sets the
			// collection mode.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				GC.Collect();
				return 0;
			}
			else if (count == 1)
			{
				// Lua numbers arrive as double and the cast truncates toward zero, so 1.9 becomes
				// generation 1.
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				GC.Collect(arg0);
				return 0;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				// The number is cast straight to the enum: 0 is Default, 1 Forced and 2 Optimized.
				// Any other value reaches GC.Collect, and the exception it throws is turned into a
				// Lua error by the catch below.
				GCCollectionMode arg1 = (GCCollectionMode)(int)LuaScriptMgr.GetNumber(L, 2);
				GC.Collect(arg0, arg1);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GC.Collect");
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
	static int GetGeneration_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The WeakReference test runs first, so a WeakReference argument goes to the overload
			// that reports the generation of its target rather than that of the reference object.
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(WeakReference)))
			{
				WeakReference arg0 = (WeakReference)LuaScriptMgr.GetNetObject(L, 1);
				int o = GC.GetGeneration(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Object)))
			{
				System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
				int o = GC.GetGeneration(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GC.GetGeneration");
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
	static int GetTotalMemory_s(IntPtr L)
	{
		try
		{
			// Requires exactly one argument. With true, the collector runs before the byte count
			// is measured; with false, the current estimate is returned.
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			long o = GC.GetTotalMemory(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int KeepAlive_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			GC.KeepAlive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReRegisterForFinalize_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			GC.ReRegisterForFinalize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SuppressFinalize_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			GC.SuppressFinalize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WaitForPendingFinalizers_s(IntPtr L)
	{
		try
		{
			// Takes no arguments and blocks the calling thread until the finalizer queue is
			// drained, so the calling Lua script stalls for that time.
			LuaScriptMgr.CheckArgsCount(L, 0);
			GC.WaitForPendingFinalizers();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectionCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The generation is truncated as in Collect_s. A negative value makes
			// GC.CollectionCount throw, and that exception is reported as a Lua error.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int o = GC.CollectionCount(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMemoryPressure_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The byte count is read as double and truncated to long. GC.AddMemoryPressure rejects
			// zero or negative amounts, and its exception becomes a Lua error.
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			GC.AddMemoryPressure(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveMemoryPressure_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Uses the same conversion as AddMemoryPressure_s; the amount given here is taken off
			// the pressure that call added.
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			GC.RemoveMemoryPressure(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}
}
