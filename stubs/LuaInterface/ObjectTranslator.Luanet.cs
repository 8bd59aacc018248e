// Lua glue replacement (not the original library): the ObjectTranslator members its own wrap exposes (luanet-style
// helpers: load an assembly, import a type, ctype, enumFromInt...), plain behaviour on the object table.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace LuaInterface
{
    public partial class ObjectTranslator
    {
        /// <summary>Names of the luanet helper functions.</summary>
        public static string[] sLuaNet = { "gettable", "settable", "getmetatable", "setmetatable", "rawget", "rawset" };

        /// <summary>Type hash -> whether the type is a value type (filled as types are seen).</summary>
        public static Dictionary<int, bool> isValueTypeMap = new Dictionary<int, bool>();

        public List<Assembly> assemblies = new List<Assembly>(AppDomain.CurrentDomain.GetAssemblies());

        private MetaFunctions metaFunctionsField;

        public MetaFunctions metaFunctions
        {
            get
            {
                if (metaFunctionsField == null)
                {
                    metaFunctionsField = new MetaFunctions(this);
                }
                return metaFunctionsField;
            }
            set { metaFunctionsField = value; }
        }

        /// <summary>Pushes o as a new userdata and remembers it under the given object index.</summary>
        public void PushNewValueObject(IntPtr L, object o, int index)
        {
            if (index <= 0)
            {
                PushNewValueObject(L, o);
                return;
            }
            PushNewValueObject(L, o);
            int made = GetUserDataIndex(L, -1);
            object moved;
            if (objects.TryGetValue(made, out moved))
            {
                objects.Remove(made);
                objects[index] = moved;
                System.Runtime.InteropServices.Marshal.WriteInt32(LuaDLL.lua_touserdata(L, -1), index);
                if (index >= nextObj)
                {
                    nextObj = index + 1;
                }
            }
        }

        /// <summary>loadAssembly(name): adds the assembly to the searched ones.</summary>
        public static int loadAssembly(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            ObjectTranslator t = FromState(L);
            try
            {
                Assembly a = Assembly.Load(name);
                if (t != null && !t.assemblies.Contains(a))
                {
                    t.assemblies.Add(a);
                }
            }
            catch (Exception e)
            {
                return t.pushError(L, e.Message);
            }
            return 0;
        }

        /// <summary>importType(name): the System.Type of that name (nil when unknown).</summary>
        public static int importType(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            Type type = name == null ? null : (Type.GetType(name) ?? LuaStatic.FindType(name));
            if (type == null)
            {
                LuaDLL.lua_pushnil(L);
                return 1;
            }
            LuaScriptMgr.Push(L, type);
            return 1;
        }

        /// <summary>Making C# subclasses from Lua tables is not supported here.</summary>
        public static int registerTable(IntPtr L)
        {
            return LuaDLL.luaL_error(L, "registerTable is not supported");
        }

        public static int unregisterTable(IntPtr L)
        {
            return LuaDLL.luaL_error(L, "unregisterTable is not supported");
        }

        /// <summary>get_method_bysig(obj or type, name, type names...): a function calling that overload.</summary>
        public static int getMethodSignature(IntPtr L)
        {
            object target = LuaScriptMgr.GetLuaObject(L, 1);
            Type klass = target as Type;
            if (klass != null)
            {
                target = null;
            }
            else if (target != null)
            {
                klass = target.GetType();
            }
            if (klass == null)
            {
                return LuaDLL.luaL_error(L, "get_method_bysig: first argument is not a type or object reference");
            }
            string name = LuaDLL.lua_tostring(L, 2);
            Type[] sig = ReadSignature(L, 3);
            MethodInfo m = klass.GetMethod(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance, null, sig, null);
            if (m == null)
            {
                LuaDLL.lua_pushnil(L);
                return 1;
            }
            LuaMethodWrapper w = new LuaMethodWrapper(FromState(L), target, klass, m);
            LuaDLL.lua_pushstdcallcfunction(L, new LuaCSFunction(w.call), 0);
            return 1;
        }

        /// <summary>get_constructor_bysig(type, type names...): a function calling that constructor.</summary>
        public static int getConstructorSignature(IntPtr L)
        {
            Type klass = LuaScriptMgr.GetLuaObject(L, 1) as Type;
            if (klass == null)
            {
                return LuaDLL.luaL_error(L, "get_constructor_bysig: first arg is invalid type reference");
            }
            Type[] sig = ReadSignature(L, 2);
            ConstructorInfo c = klass.GetConstructor(sig);
            if (c == null)
            {
                LuaDLL.lua_pushnil(L);
                return 1;
            }
            LuaMethodWrapper w = new LuaMethodWrapper(FromState(L), null, klass, c);
            LuaDLL.lua_pushstdcallcfunction(L, new LuaCSFunction(w.call), 0);
            return 1;
        }

        private static Type[] ReadSignature(IntPtr L, int from)
        {
            int n = LuaDLL.lua_gettop(L);
            List<Type> sig = new List<Type>();
            for (int i = from; i <= n; i++)
            {
                sig.Add(LuaScriptMgr.GetTypeObject(L, i));
            }
            return sig.ToArray();
        }

        /// <summary>Pushes nil and the message (the usual "failed" results); returns 2.</summary>
        public int pushError(IntPtr L, string msg)
        {
            LuaDLL.lua_pushnil(L);
            LuaDLL.lua_pushstring(L, msg);
            return 2;
        }

        /// <summary>ctype(obj or type): the System.Type.</summary>
        public static int ctype(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            Type t = o as Type ?? (o != null ? o.GetType() : null);
            if (t == null)
            {
                LuaDLL.lua_pushnil(L);
                return 1;
            }
            LuaScriptMgr.Push(L, t);
            return 1;
        }

        /// <summary>enumFromInt(type, number or name): the enum value (as its number).</summary>
        public static int enumFromInt(IntPtr L)
        {
            Type t = LuaScriptMgr.GetTypeObject(L, 1);
            if (t == null || !t.IsEnum)
            {
                return LuaDLL.luaL_error(L, "enumFromInt: first argument is not an enum type");
            }
            object v;
            if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
            {
                v = Enum.ToObject(t, (long)LuaDLL.lua_tonumber(L, 2));
            }
            else
            {
                v = Enum.Parse(t, LuaDLL.lua_tostring(L, 2));
            }
            LuaScriptMgr.PushEnum(L, v);
            return 1;
        }
    }
}
