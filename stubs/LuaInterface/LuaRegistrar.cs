// Lua glue replacement (not the original library): builds the class tables and metatables that RegisterLib makes.
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    /// <summary>
    /// RegisterLib(L, name, type, regs, fields, baseType): a global class table `name` holds the methods (an "X_s"
    /// method is also reachable as "X" unless "X" is registered itself); its own metatable serves the field getters
    /// and setters on the class (static fields, an "X_s" one also as "X") and falls back to the base type's class table. Instances (userdata)
    /// get the type's metatable: __index looks in the class table, then the getters, then the base type; __newindex
    /// uses the setters, then the base type. "__*" entries of regs are metamethods of the instances.
    /// </summary>
    internal static class LuaRegistrar
    {
        internal const string SetupKey = "luaglue.setup";

        private const string SetupChunk =
            "local rawget, rawset, error, tostring, setmetatable, type = rawget, rawset, error, tostring, setmetatable, type\n" +
            "return function(cls, mt, getters, setters, basename, metas, typename)\n" +
            "  mt.__class, mt.__getters, mt.__setters, mt.__basename = cls, getters, setters, basename\n" +
            "  local function up(m) local b = rawget(m, '__basename') if b then return rawget(metas, b) end end\n" +
            "  local function find(m, k, key)\n" +
            "    while m do\n" +
            "      local f = rawget(m, key)[k]\n" +
            "      if f then return f end\n" +
            "      m = up(m)\n" +
            "    end\n" +
            "  end\n" +
            "  mt.__index = function(o, k)\n" +
            "    local m = mt\n" +
            "    while m do\n" +
            "      local v = rawget(rawget(m, '__class'), k)\n" +
            "      if v ~= nil then return v end\n" +
            "      local g = rawget(m, '__getters')[k]\n" +
            "      if g then return g(o, k) end\n" +
            "      m = up(m)\n" +
            "    end\n" +
            "    return nil\n" +
            "  end\n" +
            "  mt.__newindex = function(o, k, v)\n" +
            "    local s = find(mt, k, '__setters')\n" +
            "    if s then s(o, k, v) return end\n" +
            "    if find(mt, k, '__getters') then error('field or property ' .. tostring(k) .. ' of ' .. typename .. ' is read-only', 2) end\n" +
            "    error('field or property ' .. tostring(k) .. ' does not exist in ' .. typename, 2)\n" +
            "  end\n" +
            "  setmetatable(cls, {\n" +
            "    __index = function(t, k)\n" +
            "      local g = getters[k] or (type(k) == 'string' and getters[k .. '_s'])\n" +
            "      if g then return g(t, k) end\n" +
            "      local bm = up(mt)\n" +
            "      if bm then return rawget(bm, '__class')[k] end\n" +
            "      return nil\n" +
            "    end,\n" +
            "    __newindex = function(t, k, v)\n" +
            "      local s = find(mt, k, '__setters') or (type(k) == 'string' and find(mt, k .. '_s', '__setters'))\n" +
            "      if s then s(t, k, v) else rawset(t, k, v) end\n" +
            "    end,\n" +
            "  })\n" +
            "end\n";

        private const string LogErrorChunk =
            "local dbg, log, traceback, tostring, rawget = ...\n" +
            "local function logerror(msg)\n" +
            "  local f = rawget(dbg, 'logerror')\n" +
            "  if f and f ~= logerror then return f(msg) end\n" +
            "  local s = traceback(tostring(msg), 2)\n" +
            "  log(s)\n" +
            "  return s\n" +
            "end\n" +
            "if rawget(dbg, 'logerror') == nil then dbg.logerror = logerror end\n";

        private const string PrintChunk =
            "local G, out = ...\n" +
            "local tostring, select, concat = G.tostring, G.select, G.table.concat\n" +
            "G.print = function(...)\n" +
            "  local n = select('#', ...)\n" +
            "  local t = {}\n" +
            "  for i = 1, n do t[i] = tostring((select(i, ...))) end\n" +
            "  out(concat(t, '\\t'))\n" +
            "end\n";

        private static readonly LuaCSFunction printFunction = new LuaCSFunction(Print);

        /// <summary>print writes through Console.Out (so its lines keep their order with the C# log).</summary>
        internal static void InstallPrint(IntPtr L)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaGuard.LoadHelper(L, PrintChunk, "=luaglue.print");
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
            LuaDLL.lua_getfield(L, -1, "_G");
            LuaDLL.lua_remove(L, -2);
            LuaDLL.lua_pushstdcallcfunction(L, printFunction, 0);
            LuaDLL.lua_pcall(L, 2, 0, 0);
            LuaDLL.lua_settop(L, top);
        }

        private static int Print(IntPtr L)
        {
            Console.Out.WriteLine(LuaDLL.lua_tostring(L, 1));
            Console.Out.Flush();
            return 0;
        }

        private static readonly LuaCSFunction logFunction = new LuaCSFunction(LogError);

        /// <summary>Gives `debug.logerror` (LuaState's error handler) a default that prints the message with a traceback
        /// (UnityEngine.Debug.LogError), and defers to whatever function a script later stores in debug.logerror.</summary>
        internal static void InstallLogError(IntPtr L)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
            LuaDLL.lua_getfield(L, -1, "debug");
            if (LuaDLL.lua_type(L, -1) != LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_settop(L, top);
                return;
            }
            int dbg = LuaDLL.lua_gettop(L);
            LuaGuard.LoadHelper(L, LogErrorChunk, "=luaglue.logerror");
            LuaDLL.lua_pushvalue(L, dbg);
            LuaDLL.lua_pushstdcallcfunction(L, logFunction, 0);
            LuaDLL.lua_getfield(L, dbg, "traceback");
            LuaDLL.lua_getfield(L, top + 1, "_G");
            LuaDLL.lua_getfield(L, -1, "tostring");
            LuaDLL.lua_getfield(L, -2, "rawget");
            LuaDLL.lua_remove(L, -3);
            LuaDLL.lua_pcall(L, 5, 0, 0);
            LuaDLL.lua_settop(L, top);
        }

        private static int LogError(IntPtr L)
        {
            UnityEngine.Debug.LogError(LuaDLL.lua_tostring(L, 1));
            return 0;
        }

        private static void PushSetup(IntPtr L)
        {
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, SetupKey);
            if (LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TFUNCTION)
            {
                return;
            }
            LuaDLL.lua_pop(L, 1);
            LuaGuard.LoadHelper(L, SetupChunk, "=luaglue.setup");
            LuaDLL.lua_call(L, 0, 1);
            LuaDLL.lua_pushvalue(L, -1);
            LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, SetupKey);
        }

        /// <summary>Pushes the global table at the (dotted) path, creating the missing tables.</summary>
        internal static void PushGlobalTable(IntPtr L, string name)
        {
            string[] parts = name.Split('.');
            LuaDLL.lua_pushvalue(L, LuaIndexes.LUA_GLOBALSINDEX);
            foreach (string part in parts)
            {
                LuaDLL.lua_pushstring(L, part);
                LuaDLL.lua_rawget(L, -2);
                if (LuaDLL.lua_type(L, -1) != LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.lua_pop(L, 1);
                    LuaDLL.lua_newtable(L);
                    LuaDLL.lua_pushstring(L, part);
                    LuaDLL.lua_pushvalue(L, -2);
                    LuaDLL.lua_rawset(L, -4);
                }
                LuaDLL.lua_remove(L, -2);
            }
        }

        internal static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
        {
            int top = LuaDLL.lua_gettop(L);
            ObjectTranslator translator = ObjectTranslator.FromState(L);
            string typeName = t != null ? ObjectTranslator.MetaName(t) : libName;

            PushSetup(L);                                              // top+1 setup
            PushGlobalTable(L, libName);                               // top+2 cls
            int cls = top + 2;
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, ObjectTranslator.MetasKey);
            int metas = top + 3;
            LuaDLL.lua_getfield(L, metas, typeName);                   // top+4 mt
            if (LuaDLL.lua_type(L, -1) != LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_newtable(L);
                LuaDLL.lua_pushvalue(L, -1);
                LuaDLL.lua_setfield(L, metas, typeName);
            }
            int mt = top + 4;
            LuaDLL.lua_newtable(L);                                    // top+5 getters
            LuaDLL.lua_newtable(L);                                    // top+6 setters
            int getters = top + 5;
            int setters = top + 6;

            HashSet<string> names = new HashSet<string>();
            if (regs != null)
            {
                foreach (LuaMethod m in regs)
                {
                    if (m.name != null)
                    {
                        names.Add(m.name);
                    }
                }
                foreach (LuaMethod m in regs)
                {
                    if (m.name == null || m.func == null)
                    {
                        continue;
                    }
                    LuaDLL.lua_pushstdcallcfunction(L, m.func, 0);
                    if (m.name.StartsWith("__", StringComparison.Ordinal))
                    {
                        LuaDLL.lua_setfield(L, mt, m.name);
                        continue;
                    }
                    if (m.name.EndsWith("_s", StringComparison.Ordinal) && m.name.Length > 2)
                    {
                        string plain = m.name.Substring(0, m.name.Length - 2);
                        if (!names.Contains(plain))
                        {
                            LuaDLL.lua_pushvalue(L, -1);
                            LuaDLL.lua_setfield(L, cls, plain);
                        }
                    }
                    LuaDLL.lua_setfield(L, cls, m.name);
                }
            }
            if (fields != null)
            {
                foreach (LuaField f in fields)
                {
                    if (f.name == null)
                    {
                        continue;
                    }
                    if (f.getter != null)
                    {
                        LuaDLL.lua_pushstdcallcfunction(L, f.getter, 0);
                        LuaDLL.lua_setfield(L, getters, f.name);
                    }
                    if (f.setter != null)
                    {
                        LuaDLL.lua_pushstdcallcfunction(L, f.setter, 0);
                        LuaDLL.lua_setfield(L, setters, f.name);
                    }
                }
            }

            LuaDLL.lua_getfield(L, ObjectTranslatorDefault(L), "__gc");
            LuaDLL.lua_setfield(L, mt, "__gc");
            LuaDLL.lua_pop(L, 1);
            if (!names.Contains("__tostring"))
            {
                LuaDLL.lua_getfield(L, ObjectTranslatorDefault(L), "__tostring");
                LuaDLL.lua_setfield(L, mt, "__tostring");
                LuaDLL.lua_pop(L, 1);
            }
            if (!names.Contains("__eq"))
            {
                LuaDLL.lua_getfield(L, ObjectTranslatorDefault(L), "__eq");
                LuaDLL.lua_setfield(L, mt, "__eq");
                LuaDLL.lua_pop(L, 1);
            }
            LuaDLL.lua_pushboolean(L, true);
            LuaDLL.lua_setfield(L, mt, "__luaglue");
            LuaDLL.lua_pushstring(L, typeName);
            LuaDLL.lua_setfield(L, mt, "__name");
            if (t != null)
            {
                // The class table stands for its type where a System.Type is read (GetTypeObject).
                ObjectTranslator.RememberClassType(L, cls, t);
            }

            // setup(cls, mt, getters, setters, basename, metas, typename)
            LuaDLL.lua_pushvalue(L, top + 1);
            LuaDLL.lua_pushvalue(L, cls);
            LuaDLL.lua_pushvalue(L, mt);
            LuaDLL.lua_pushvalue(L, getters);
            LuaDLL.lua_pushvalue(L, setters);
            if (baseType != null)
            {
                LuaDLL.lua_pushstring(L, ObjectTranslator.MetaName(baseType));
            }
            else
            {
                LuaDLL.lua_pushnil(L);
            }
            LuaDLL.lua_pushvalue(L, metas);
            LuaDLL.lua_pushstring(L, typeName);
            try
            {
                LuaDLL.lua_call(L, 7, 0);
            }
            finally
            {
                LuaDLL.lua_settop(L, top);
                if (translator != null)
                {
                    translator.ClearTypeCache();
                }
            }
        }

        /// <summary>Pushes the default object metatable and returns its stack index (the caller pops it).</summary>
        private static int ObjectTranslatorDefault(IntPtr L)
        {
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, ObjectTranslator.DefaultMetaKey);
            return LuaDLL.lua_gettop(L);
        }

        /// <summary>RegisterLib(L, name, enums): a global table name -> number.</summary>
        internal static void RegisterEnums(IntPtr L, string libName, LuaEnum[] enums)
        {
            int top = LuaDLL.lua_gettop(L);
            PushGlobalTable(L, libName);
            if (enums != null)
            {
                foreach (LuaEnum e in enums)
                {
                    if (e.name == null)
                    {
                        continue;
                    }
                    LuaDLL.lua_pushnumber(L, e.val);
                    LuaDLL.lua_setfield(L, -2, e.name);
                }
            }
            LuaDLL.lua_settop(L, top);
        }
    }
}
