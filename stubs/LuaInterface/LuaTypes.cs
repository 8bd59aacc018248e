// Lua glue replacement (not the original library): the small types the game's wraps and LuaState name.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    /// <summary>A C function as Lua sees it: takes the state, returns how many results it pushed.</summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);

    /// <summary>Marks a callback handed to native Lua (kept for the wraps; no effect here).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public Type type;

        public MonoPInvokeCallbackAttribute(Type t)
        {
            type = t;
        }
    }

    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    /// <summary>Pseudo-indices of Lua 5.1 (plain ints, as the callers pass them where stack indices go).</summary>
    public static class LuaIndexes
    {
        public const int LUA_REGISTRYINDEX = -10000;
        public const int LUA_GLOBALSINDEX = -10002;
    }

    public enum LuaThreadStatus
    {
        LUA_OK = 0,
        LUA_YIELD = 1,
        LUA_ERRRUN = 2,
        LUA_ERRSYNTAX = 3,
        LUA_ERRMEM = 4,
        LUA_ERRERR = 5,
    }

    /// <summary>A Lua error seen on the C# side.</summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    /// <summary>A Lua error raised by a script chunk; `source` names the chunk when known.</summary>
    public class LuaScriptException : LuaException
    {
        private readonly string source;

        public LuaScriptException(string message, string source) : base(message)
        {
            this.source = source;
        }

        public override string Source
        {
            get { return source; }
        }

        public override string ToString()
        {
            return GetType().FullName + ": " + (string.IsNullOrEmpty(source) ? "" : source + " ") + Message;
        }
    }

    /// <summary>One entry of a wrap's method table: the Lua name and its C# function.</summary>
    public partial struct LuaMethod
    {
        public string name;
        public LuaCSFunction func;

        public LuaMethod(string str, LuaCSFunction f)
        {
            name = str;
            func = f;
        }
    }

    /// <summary>One entry of a wrap's field table: Lua name, getter, setter (null = read-only).</summary>
    public partial struct LuaField
    {
        public string name;
        public LuaCSFunction getter;
        public LuaCSFunction setter;

        public LuaField(string str, LuaCSFunction g, LuaCSFunction s)
        {
            name = str;
            getter = g;
            setter = s;
        }
    }

    /// <summary>One entry of a wrap's enum table: Lua name and number.</summary>
    public partial struct LuaEnum
    {
        public string name;
        public int val;

        public LuaEnum(string str, int v)
        {
            name = str;
            val = v;
        }

        public LuaEnum(string str, long v)
        {
            name = str;
            val = (int)v;
        }

        public LuaEnum(string str, Enum v)
        {
            name = str;
            val = (int)Convert.ToInt64(v);
        }
    }
}
