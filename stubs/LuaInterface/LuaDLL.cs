// Lua glue replacement (not the original library): P/Invoke of Debian's liblua5.1 by the C names, the C macros in C#,
// and the error rule (a native Lua error must never longjmp over C# frames, so the raising calls throw LuaException).
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public static partial class LuaDLL
    {
        public const string LUADLL = "liblua5.1.so.0";
        public const string CJSONDLL = "liblua5.1-cjson.so.0";
        public const string SOCKETDLL = "liblua5.1-socket.so.2";
        public const string MIMEDLL = "liblua5.1-mime.so.2";

        public const int LUA_MULTRET = -1;

        private const int RTLD_NOW = 0x2;
        private const int RTLD_GLOBAL = 0x100;

        [DllImport("libc.so.6", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen_libc(string file, int mode);

        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen_libdl(string file, int mode);

        /// <summary>
        /// Loads Lua's symbols globally first, so the cjson/socket/mime modules (which don't link liblua themselves)
        /// resolve them.
        /// </summary>
        static LuaDLL()
        {
            // dlopen returns a null handle when it fails rather than throwing. So libdl.so.2 is
            // tried only when libc.so.6 has no dlopen entry point to bind, and a failure of both
            // is swallowed so the static constructor still completes.
            try
            {
                dlopen_libc(LUADLL, RTLD_NOW | RTLD_GLOBAL);
            }
            catch (Exception)
            {
                try
                {
                    dlopen_libdl(LUADLL, RTLD_NOW | RTLD_GLOBAL);
                }
                catch (Exception)
                {
                }
            }
        }

        // ---- state ----
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_newstate")]
        private static extern IntPtr luaL_newstate_native();

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_close")]
        private static extern void lua_close_native(IntPtr L);

        private static readonly System.Collections.Generic.HashSet<IntPtr> closedStates = new System.Collections.Generic.HashSet<IntPtr>();

        public static IntPtr luaL_newstate()
        {
            IntPtr L = luaL_newstate_native();
            lock (closedStates)
            {
                // A new state can get the address of one closed earlier, and dropping it here
                // keeps IsClosed from calling the live state closed.
                closedStates.Remove(L);
            }
            return L;
        }

        /// <summary>Closes the state and remembers it, so late Dispose calls of its references do nothing.</summary>
        public static void lua_close(IntPtr L)
        {
            lock (closedStates)
            {
                // Add fails for an address that is already closed, so a second lua_close of the
                // same state returns here instead of handing the freed state to the native
                // lua_close again.
                if (!closedStates.Add(L))
                {
                    return;
                }
            }
            lua_close_native(L);
        }

        /// <summary>Whether L was closed through lua_close (or is null).</summary>
        public static bool IsClosed(IntPtr L)
        {
            if (L == IntPtr.Zero)
            {
                return true;
            }
            lock (closedStates)
            {
                return closedStates.Contains(L);
            }
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_openlibs(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_atpanic")]
        private static extern IntPtr lua_atpanic_native(IntPtr L, IntPtr panicf);

        /// <summary>The panic function goes through the guard too (it only logs; it can't raise).</summary>
        public static IntPtr lua_atpanic(IntPtr L, LuaCSFunction panicf)
        {
            return lua_atpanic_native(L, LuaGuard.RawPointer(panicf));
        }

        // ---- stack ----
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gettop(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settop(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushvalue(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_remove(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_insert(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_replace(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_checkstack")]
        private static extern int lua_checkstack_native(IntPtr L, int sz);

        public static bool lua_checkstack(IntPtr L, int sz)
        {
            return lua_checkstack_native(L, sz) != 0;
        }

        // ---- access ----
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_isnumber")]
        private static extern int lua_isnumber_native(IntPtr L, int idx);

        public static bool lua_isnumber(IntPtr L, int idx)
        {
            return lua_isnumber_native(L, idx) != 0;
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_type(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_typename")]
        private static extern IntPtr lua_typename_native(IntPtr L, int tp);

        public static string lua_typename(IntPtr L, LuaTypes tp)
        {
            return Marshal.PtrToStringAnsi(lua_typename_native(L, (int)tp));
        }

        public static string luaL_typename(IntPtr L, int idx)
        {
            return lua_typename(L, lua_type(L, idx));
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_equal(IntPtr L, int idx1, int idx2);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern double lua_tonumber(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_toboolean")]
        private static extern int lua_toboolean_native(IntPtr L, int idx);

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return lua_toboolean_native(L, idx) != 0;
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tolstring")]
        private static extern IntPtr lua_tolstring_native(IntPtr L, int idx, out UIntPtr len);

        /// <summary>Pointer to Lua's bytes (valid while the value stays on the stack) and their length.</summary>
        public static IntPtr lua_tolstring(IntPtr L, int idx, out int len)
        {
            UIntPtr l;
            IntPtr p = lua_tolstring_native(L, idx, out l);
            len = (int)(ulong)l;
            return p;
        }

        /// <summary>The value as a UTF-8 decoded string (numbers are converted in place, as in C); null if neither.</summary>
        public static string lua_tostring(IntPtr L, int idx)
        {
            int len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero)
            {
                return null;
            }
            return PtrToString(p, len);
        }

        internal static string PtrToString(IntPtr p, int len)
        {
            if (len == 0)
            {
                return string.Empty;
            }
            byte[] buf = new byte[len];
            Marshal.Copy(p, buf, 0, len);
            // Bytes that aren't valid UTF-8 decode to U+FFFD, so a binary Lua string does not come
            // back as the same bytes, unlike the raw char pointer C's lua_tostring gives.
            return Encoding.UTF8.GetString(buf);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_objlen")]
        private static extern UIntPtr lua_objlen_native(IntPtr L, int idx);

        public static int lua_objlen(IntPtr L, int idx)
        {
            return (int)(ulong)lua_objlen_native(L, idx);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_touserdata(IntPtr L, int idx);

        // ---- push ----
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnil(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnumber(IntPtr L, double n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushlstring")]
        private static extern void lua_pushlstring_native(IntPtr L, byte[] s, UIntPtr len);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushlstring")]
        private static extern void lua_pushlstring_ptr(IntPtr L, IntPtr s, UIntPtr len);

        public static void lua_pushlstring(IntPtr L, byte[] s, int len)
        {
            lua_pushlstring_native(L, s, (uint)len);
        }

        public static void lua_pushlstring(IntPtr L, IntPtr s, int len)
        {
            lua_pushlstring_ptr(L, s, (uint)len);
        }

        /// <summary>Pushes the string as UTF-8 (embedded zeros kept); null pushes nil.</summary>
        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
            {
                lua_pushnil(L);
                return;
            }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring_native(L, b, (uint)b.Length);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushboolean")]
        private static extern void lua_pushboolean_native(IntPtr L, int b);

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            lua_pushboolean_native(L, b ? 1 : 0);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);

        // ---- get ----
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_gettable(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_getfield")]
        private static extern void lua_getfield_native(IntPtr L, int idx, byte[] k);

        public static void lua_getfield(IntPtr L, int idx, string k)
        {
            lua_getfield_native(L, idx, CString(k));
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawget(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawgeti(IntPtr L, int idx, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_createtable(IntPtr L, int narr, int nrec);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_newuserdata")]
        private static extern IntPtr lua_newuserdata_native(IntPtr L, UIntPtr size);

        public static IntPtr lua_newuserdata(IntPtr L, int size)
        {
            return lua_newuserdata_native(L, (uint)size);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_getmetatable(IntPtr L, int objindex);

        // ---- set ----
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settable(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_setfield")]
        private static extern void lua_setfield_native(IntPtr L, int idx, byte[] k);

        public static void lua_setfield(IntPtr L, int idx, string k)
        {
            lua_setfield_native(L, idx, CString(k));
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawset(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawseti(IntPtr L, int idx, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_setmetatable(IntPtr L, int objindex);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_setfenv(IntPtr L, int idx);

        // ---- calls ----
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc);

        /// <summary>lua_call that never longjmps: a protected call whose error becomes a LuaException.</summary>
        public static void lua_call(IntPtr L, int nargs, int nresults)
        {
            if (lua_pcall(L, nargs, nresults, 0) != 0)
            {
                // A table or other non-string error object is replaced by this text, whereas C's
                // lua_call would propagate the object itself.
                string msg = lua_tostring(L, -1) ?? "(error object is not a string)";
                lua_pop(L, 1);
                throw new LuaException(msg);
            }
        }

        /// <summary>Raises the value on top as the error (as a LuaException, caught by the guard).</summary>
        public static int lua_error(IntPtr L)
        {
            // Only text is raised: a non-string error value such as a table arrives as "(error
            // object is a table value)" rather than as the value, unlike C's lua_error.
            string msg = lua_tostring(L, -1) ?? ("(error object is a " + luaL_typename(L, -1) + " value)");
            lua_pop(L, 1);
            return luaL_error(L, msg);
        }

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_next(IntPtr L, int idx);

        // ---- auxiliary library ----
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_ref(IntPtr L, int t);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_unref(IntPtr L, int t, int reference);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_loadbuffer")]
        private static extern int luaL_loadbuffer_native(IntPtr L, byte[] buff, UIntPtr sz, byte[] name);

        public static int luaL_loadbuffer(IntPtr L, byte[] buff, int size, string name)
        {
            return luaL_loadbuffer_native(L, buff, (uint)size, CString(name));
        }

        /// <summary>Raises a Lua error from C#: throws LuaException, which the guard turns into error(message).
        /// While a raised message is pending, a second luaL_error whose text ends with it (the wraps'
        /// catch: "error:" + e.Message) keeps the first message.</summary>
        public static int luaL_error(IntPtr L, string message)
        {
            string first = LuaGuard.pending;
            if (first != null && message != null && message.EndsWith(first, StringComparison.Ordinal))
            {
                message = first;
            }
            LuaGuard.pending = message;
            // Unlike C's luaL_error, the message is not a format string and gets no "chunk:line:"
            // position prefix here.
            throw new LuaException(message);
        }

        public static int luaL_argerror(IntPtr L, int narg, string extramsg)
        {
            // C's luaL_argerror also names the function ("bad argument #1 to 'f' (...)") and
            // shifts narg for method calls, but this text has neither.
            return luaL_error(L, string.Format("bad argument #{0} ({1})", narg, extramsg));
        }

        public static int luaL_typerror(IntPtr L, int narg, string tname)
        {
            return luaL_argerror(L, narg, tname + " expected, got " + luaL_typename(L, narg));
        }

        public static double luaL_checknumber(IntPtr L, int narg)
        {
            if (!lua_isnumber(L, narg))
            {
                luaL_typerror(L, narg, "number");
            }
            return lua_tonumber(L, narg);
        }

        public static int luaL_getn(IntPtr L, int i)
        {
            return lua_objlen(L, i);
        }

        public static void lua_pop(IntPtr L, int n)
        {
            lua_settop(L, -n - 1);
        }

        public static void lua_newtable(IntPtr L)
        {
            lua_createtable(L, 0, 0);
        }

        public static void lua_getglobal(IntPtr L, string name)
        {
            lua_getfield(L, LuaIndexes.LUA_GLOBALSINDEX, name);
        }

        public static void lua_setglobal(IntPtr L, string name)
        {
            lua_setfield(L, LuaIndexes.LUA_GLOBALSINDEX, name);
        }

        public static int lua_isfunction(IntPtr L, int n)
        {
            return lua_type(L, n) == LuaTypes.LUA_TFUNCTION ? 1 : 0;
        }

        public static bool lua_isnil(IntPtr L, int n)
        {
            return lua_type(L, n) == LuaTypes.LUA_TNIL;
        }

        public static void lua_getref(IntPtr L, int reference)
        {
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
        }

        public static void lua_unref(IntPtr L, int reference)
        {
            luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
        }

        /// <summary>Pushes a C# function (with n upvalues taken from the stack) wrapped by the guard: an exception
        /// in it becomes a Lua error with its message.</summary>
        public static void lua_pushstdcallcfunction(IntPtr L, LuaCSFunction function, int n = 0)
        {
            lua_pushcclosure(L, LuaGuard.Pointer(function), n);
            LuaGuard.WrapTop(L);
        }

        // ---- modules (Debian's lua-cjson and lua-socket; need Lua's symbols loaded globally, see the static ctor) ----
        [DllImport(CJSONDLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaopen_cjson")]
        private static extern int luaopen_cjson_native(IntPtr L);

        [DllImport(SOCKETDLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaopen_socket_core")]
        private static extern int luaopen_socket_core_native(IntPtr L);

        [DllImport(MIMEDLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaopen_mime_core")]
        private static extern int luaopen_mime_core_native(IntPtr L);

        /// <summary>Opens lua-cjson; the module table is left on the stack and kept as package.loaded["cjson"].</summary>
        public static int luaopen_cjson(IntPtr L)
        {
            return KeepLoaded(L, luaopen_cjson_native(L), "cjson");
        }

        /// <summary>Opens LuaSocket's core; kept as package.loaded["socket.core"].</summary>
        public static int luaopen_socket_core(IntPtr L)
        {
            return KeepLoaded(L, luaopen_socket_core_native(L), "socket.core");
        }

        /// <summary>Opens LuaSocket's mime core; kept as package.loaded["mime.core"].</summary>
        public static int luaopen_mime_core(IntPtr L)
        {
            return KeepLoaded(L, luaopen_mime_core_native(L), "mime.core");
        }

        private static int KeepLoaded(IntPtr L, int n, string name)
        {
            // Lua 5.1's require looks in registry._LOADED (package.loaded) first, so storing the
            // table there makes a later require of the name return it without opening the module
            // again.
            if (n >= 1 && lua_type(L, -1) == LuaTypes.LUA_TTABLE)
            {
                lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
                if (lua_type(L, -1) == LuaTypes.LUA_TTABLE)
                {
                    // With module and _LOADED on the stack, setfield pops the copy pushed here
                    // into _LOADED[name]. The pop below then drops _LOADED (or whatever non-table
                    // was found), leaving the module on top as the luaopen function left it.
                    lua_pushvalue(L, -2);
                    lua_setfield(L, -2, name);
                }
                lua_pop(L, 1);
            }
            return n;
        }

        internal static byte[] CString(string s)
        {
            if (s == null)
            {
                return null;
            }
            // The extra byte stays zero and ends the C string, and Lua cuts a key that has an
            // embedded zero at that zero.
            byte[] b = new byte[Encoding.UTF8.GetByteCount(s) + 1];
            Encoding.UTF8.GetBytes(s, 0, s.Length, b, 0);
            return b;
        }
    }
}
