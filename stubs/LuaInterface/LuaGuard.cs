// Lua glue replacement (not the original library): the one guard every C# function handed to Lua goes through.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    /// <summary>
    /// A native Lua error longjmps over managed frames and .NET aborts, so no C# function handed to Lua may raise
    /// one. Each is called through a thunk that catches any exception and returns (sentinel, message); a small Lua
    /// wrapper around the C function sees the sentinel and raises the message with error(msg, 0). The thunks are
    /// cached (and so kept alive) per delegate.
    /// </summary>
    internal static class LuaGuard
    {
        private sealed class Entry
        {
            public LuaCSFunction thunk;
            public IntPtr pointer;
        }

        private static readonly Dictionary<LuaCSFunction, Entry> entries = new Dictionary<LuaCSFunction, Entry>();
        private static readonly Dictionary<LuaCSFunction, Entry> rawEntries = new Dictionary<LuaCSFunction, Entry>();

        /// <summary>Unique light userdata marking "the C# function failed"; scripts can't make one.</summary>
        internal static readonly IntPtr Sentinel = Marshal.AllocHGlobal(8);

        internal const string MakerKey = "luaglue.guard";

        /// <summary>The message of the error being raised from C# (first one kept, see LuaDLL.luaL_error).</summary>
        [ThreadStatic]
        internal static string pending;

        private const string MakerChunk =
            "local E = ...\n" +
            "local error = error\n" +
            "local function chk(...)\n" +
            "  if ... == E then local _, m = ... error(m, 0) end\n" +
            "  return ...\n" +
            "end\n" +
            "return function(f) return function(...) return chk(f(...)) end end\n";

        /// <summary>Pointer of the guarded thunk of f (errors come back as (sentinel, message)).</summary>
        internal static IntPtr Pointer(LuaCSFunction f)
        {
            return GetEntry(entries, f, false).pointer;
        }

        /// <summary>Pointer of a thunk that only catches and logs (for __gc and panic, which must not raise).</summary>
        internal static IntPtr RawPointer(LuaCSFunction f)
        {
            return GetEntry(rawEntries, f, true).pointer;
        }

        private static Entry GetEntry(Dictionary<LuaCSFunction, Entry> map, LuaCSFunction f, bool raw)
        {
            if (f == null)
            {
                throw new ArgumentNullException("f");
            }
            Entry e;
            lock (map)
            {
                if (!map.TryGetValue(f, out e))
                {
                    e = new Entry();
                    LuaCSFunction target = f;
                    if (raw)
                    {
                        e.thunk = L => InvokeRaw(target, L);
                    }
                    else
                    {
                        e.thunk = L => Invoke(target, L);
                    }
                    e.pointer = Marshal.GetFunctionPointerForDelegate(e.thunk);
                    map[f] = e;
                }
            }
            return e;
        }

        private static int Invoke(LuaCSFunction f, IntPtr L)
        {
            pending = null;
            try
            {
                return f(L);
            }
            catch (Exception ex)
            {
                string msg = pending ?? MessageOf(ex);
                pending = null;
                LuaDLL.lua_pushlightuserdata(L, Sentinel);
                LuaDLL.lua_pushstring(L, msg);
                return 2;
            }
        }

        private static int InvokeRaw(LuaCSFunction f, IntPtr L)
        {
            pending = null;
            try
            {
                return f(L);
            }
            catch (Exception ex)
            {
                pending = null;
                UnityEngine.Debug.LogError("lua: " + MessageOf(ex));
                return 0;
            }
        }

        internal static string MessageOf(Exception ex)
        {
            while (ex is TargetInvocationException && ex.InnerException != null)
            {
                ex = ex.InnerException;
            }
            if (ex is LuaException)
            {
                return ex.Message;
            }
            return ex.GetType().FullName + ": " + ex.Message;
        }

        /// <summary>Replaces the C function on top of the stack by its guarding Lua closure.</summary>
        internal static void WrapTop(IntPtr L)
        {
            PushMaker(L);
            LuaDLL.lua_insert(L, -2);
            if (LuaDLL.lua_pcall(L, 1, 1, 0) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_pop(L, 1);
                throw new LuaException("luaglue: cannot wrap a C# function: " + msg);
            }
        }

        private static void PushMaker(IntPtr L)
        {
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, MakerKey);
            if (LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TFUNCTION)
            {
                return;
            }
            LuaDLL.lua_pop(L, 1);
            LoadHelper(L, MakerChunk, "=luaglue.guard");
            LuaDLL.lua_pushlightuserdata(L, Sentinel);
            if (LuaDLL.lua_pcall(L, 1, 1, 0) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_pop(L, 1);
                throw new LuaException("luaglue: " + msg);
            }
            LuaDLL.lua_pushvalue(L, -1);
            LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, MakerKey);
        }

        /// <summary>
        /// Loads a helper chunk whose environment is the real global table (package.loaded._G), so it works even
        /// while LuaState has swapped `luanet` in as globals.
        /// </summary>
        internal static void LoadHelper(IntPtr L, string chunk, string name)
        {
            byte[] b = System.Text.Encoding.UTF8.GetBytes(chunk);
            if (LuaDLL.luaL_loadbuffer(L, b, b.Length, name) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_pop(L, 1);
                throw new LuaException("luaglue: " + msg);
            }
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
            if (LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_getfield(L, -1, "_G");
                LuaDLL.lua_remove(L, -2);
                if (LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.lua_setfenv(L, -2);
                    return;
                }
            }
            LuaDLL.lua_pop(L, 1);
        }
    }
}
