// Lua glue replacement (not the original library): the smaller runtime types its own wraps expose (MetaFunctions,
// ProxyType, LuaDelegate, LuaClassHelper, ReaderInfo, MetaOp, ToLua, LuaEventHandler, ObjAmbig), plain behaviour.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using LuaInterface;

namespace LuaInterface
{
    public enum MetaOp
    {
        None = 0,
        Add = 1,
        Sub = 2,
        Mul = 4,
        Div = 8,
        Eq = 16,
        Neg = 32,
        ALL = Add | Sub | Mul | Div | Eq | Neg,
    }

    public partial struct ReaderInfo
    {
        public string chunkData;
        public bool finished;
    }

    /// <summary>A Lua function called as a delegate body: arguments in, results converted to returnTypes.</summary>
    public partial class LuaDelegate
    {
        public LuaFunction function;
        public Type[] returnTypes;

        public LuaDelegate()
        {
            function = null;
            returnTypes = null;
        }

        /// <summary>Calls the function with args; values listed in outArgs (indices into args) come back after the
        /// first result, in order; returns the first result (converted to returnTypes[0] when given).</summary>
        public object callFunction(object[] args, object[] inArgs, int[] outArgs)
        {
            // Unlike LuaInterface, which calls the function with inArgs only and stores the out
            // results into args (skipping the first result only when the delegate returns a
            // value), this stub calls it with args, stores the out results into inArgs, and always
            // skips the first result.
            object[] results = function.Call(args ?? new object[0], returnTypes);
            if (results == null || results.Length == 0)
            {
                return null;
            }
            if (outArgs != null && inArgs != null)
            {
                for (int i = 0; i < outArgs.Length && i + 1 < results.Length; i++)
                {
                    if (outArgs[i] >= 0 && outArgs[i] < inArgs.Length)
                    {
                        inArgs[outArgs[i]] = results[i + 1];
                    }
                }
            }
            return results[0];
        }
    }

    /// <summary>Reflection view of a type (what ProxyTypeWrap calls on it).</summary>
    public partial class ProxyType
    {
        private readonly Type proxy;

        public ProxyType(Type proxy)
        {
            this.proxy = proxy;
        }

        public Type UnderlyingSystemType
        {
            get { return proxy; }
        }

        public override string ToString()
        {
            return "ProxyType(" + UnderlyingSystemType + ")";
        }

        public FieldInfo GetField(string name, BindingFlags bindingAttr)
        {
            return proxy.GetField(name, bindingAttr);
        }

        public FieldInfo[] GetFields(BindingFlags bindingAttr)
        {
            return proxy.GetFields(bindingAttr);
        }

        public MemberInfo[] GetMember(string name, BindingFlags bindingAttr)
        {
            return proxy.GetMember(name, bindingAttr);
        }

        public MemberInfo[] GetMembers(BindingFlags bindingAttr)
        {
            return proxy.GetMembers(bindingAttr);
        }

        public MethodInfo GetMethod(string name, BindingFlags bindingAttr)
        {
            return proxy.GetMethod(name, bindingAttr);
        }

        public MethodInfo GetMethod(string name, BindingFlags bindingAttr, Binder binder, Type[] types, ParameterModifier[] modifiers)
        {
            return proxy.GetMethod(name, bindingAttr, binder, types ?? Type.EmptyTypes, modifiers);
        }

        public MethodInfo[] GetMethods(BindingFlags bindingAttr)
        {
            return proxy.GetMethods(bindingAttr);
        }

        public PropertyInfo GetProperty(string name, BindingFlags bindingAttr)
        {
            return proxy.GetProperty(name, bindingAttr);
        }

        public PropertyInfo GetProperty(string name, BindingFlags bindingAttr, Binder binder, Type returnType, Type[] types, ParameterModifier[] modifiers)
        {
            return proxy.GetProperty(name, bindingAttr, binder, returnType, types ?? Type.EmptyTypes, modifiers);
        }

        public PropertyInfo[] GetProperties(BindingFlags bindingAttr)
        {
            return proxy.GetProperties(bindingAttr);
        }

        public object InvokeMember(string name, BindingFlags invokeAttr, Binder binder, object target, object[] args, ParameterModifier[] modifiers, CultureInfo culture, string[] namedParameters)
        {
            return proxy.InvokeMember(name, invokeAttr, binder, target, args, modifiers, culture, namedParameters);
        }
    }

    /// <summary>Reflection-based metamethods (plain member access on any object or type by name).</summary>
    public partial class MetaFunctions
    {
        private readonly ObjectTranslator translator;

        private const BindingFlags InstanceFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
        private const BindingFlags StaticFlags = BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase;

        public MetaFunctions(ObjectTranslator translator)
        {
            this.translator = translator;
        }

        /// <summary>(delegate, args...): calls the delegate at 1 with the other arguments.</summary>
        public static int runFunctionDelegate(IntPtr L)
        {
            Delegate d = LuaScriptMgr.GetLuaObject(L, 1) as Delegate;
            if (d == null)
            {
                return LuaDLL.luaL_error(L, "delegate expected");
            }
            ParameterInfo[] ps = d.Method.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                args[i] = LuaScriptMgr.GetNetObject(L, i + 2, ps[i].ParameterType);
            }
            object r = d.DynamicInvoke(args);
            if (d.Method.ReturnType == typeof(void))
            {
                return 0;
            }
            LuaScriptMgr.PushVarObject(L, r);
            return 1;
        }

        /// <summary>__gc: drops the object of the userdata at 1.</summary>
        public static int collectObject(IntPtr L)
        {
            ObjectTranslator t = ObjectTranslator.FromState(L);
            int index = ObjectTranslator.GetUserDataIndex(L, 1);
            if (t != null && index >= 0)
            {
                t.objects.Remove(index);
            }
            return 0;
        }

        public static int toString(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "nil" : o.ToString());
            return 1;
        }

        /// <summary>Prints the type of every stack slot.</summary>
        public static void dumpStack(ObjectTranslator translator, IntPtr L)
        {
            int depth = LuaDLL.lua_gettop(L);
            Console.WriteLine("lua stack depth: " + depth);
            for (int i = 1; i <= depth; i++)
            {
                LuaTypes type = LuaDLL.lua_type(L, i);
                string value = type == LuaTypes.LUA_TSTRING || type == LuaTypes.LUA_TNUMBER ? LuaDLL.lua_tostring(L, i) : null;
                Console.WriteLine(i + ": " + LuaDLL.lua_typename(L, type) + (value != null ? " " + value : ""));
            }
        }

        /// <summary>(obj, name): the field/property value, or a function calling the method, of obj.</summary>
        public static int getMethod(IntPtr L)
        {
            // In LuaInterface a numeric key on an array userdata reads that element, and other
            // keys can fall back to the type's indexer; here the key is only looked up by name
            // among fields, properties and methods, so arr[1] on an array gives nil.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                return LuaDLL.luaL_error(L, "object expected");
            }
            return PushMember(L, o, o.GetType(), LuaDLL.lua_tostring(L, 2), InstanceFlags);
        }

        /// <summary>As getMethod, looking in the base type of obj.</summary>
        public static int getBaseMethod(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null || o.GetType().BaseType == null)
            {
                return LuaDLL.luaL_error(L, "object expected");
            }
            return PushMember(L, o, o.GetType().BaseType, LuaDLL.lua_tostring(L, 2), InstanceFlags);
        }

        /// <summary>(Type, name): a static member of the type.</summary>
        public static int getClassMethod(IntPtr L)
        {
            Type t = LuaScriptMgr.GetTypeObject(L, 1);
            if (t == null)
            {
                return LuaDLL.luaL_error(L, "type expected");
            }
            return PushMember(L, null, t, LuaDLL.lua_tostring(L, 2), StaticFlags);
        }

        /// <summary>(obj, name, value): sets a field or property of obj.</summary>
        public static int setFieldOrProperty(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                return LuaDLL.luaL_error(L, "object expected");
            }
            SetMember(L, o, o.GetType(), LuaDLL.lua_tostring(L, 2), InstanceFlags);
            return 0;
        }

        /// <summary>(Type, name, value): sets a static field or property.</summary>
        public static int setClassFieldOrProperty(IntPtr L)
        {
            Type t = LuaScriptMgr.GetTypeObject(L, 1);
            if (t == null)
            {
                return LuaDLL.luaL_error(L, "type expected");
            }
            SetMember(L, null, t, LuaDLL.lua_tostring(L, 2), StaticFlags);
            return 0;
        }

        /// <summary>(Type, args...): a new instance from the constructor taking that many arguments.</summary>
        public static int callConstructor(IntPtr L)
        {
            Type t = LuaScriptMgr.GetTypeObject(L, 1);
            if (t == null)
            {
                return LuaDLL.luaL_error(L, "type expected");
            }
            int n = LuaDLL.lua_gettop(L) - 1;
            foreach (ConstructorInfo c in t.GetConstructors())
            {
                ParameterInfo[] ps = c.GetParameters();
                if (ps.Length != n)
                {
                    continue;
                }
                bool ok = true;
                for (int i = 0; i < n && ok; i++)
                {
                    ok = LuaScriptMgr.CheckType(L, ps[i].ParameterType, i + 2);
                }
                if (!ok)
                {
                    continue;
                }
                object[] args = new object[n];
                for (int i = 0; i < n; i++)
                {
                    args[i] = LuaScriptMgr.GetNetObject(L, i + 2, ps[i].ParameterType);
                }
                LuaScriptMgr.PushVarObject(L, c.Invoke(args));
                return 1;
            }
            if (n == 0 && t.IsValueType)
            {
                LuaScriptMgr.PushVarObject(L, Activator.CreateInstance(t));
                return 1;
            }
            return LuaDLL.luaL_error(L, "no constructor of " + t.FullName + " takes " + n + " arguments");
        }

        private static int PushMember(IntPtr L, object target, Type t, string name, BindingFlags flags)
        {
            if (name == null)
            {
                LuaDLL.lua_pushnil(L);
                return 1;
            }
            FieldInfo f = t.GetField(name, flags);
            if (f != null)
            {
                LuaScriptMgr.PushVarObject(L, f.GetValue(target));
                return 1;
            }
            PropertyInfo p = t.GetProperty(name, flags);
            if (p != null && p.GetIndexParameters().Length == 0)
            {
                LuaScriptMgr.PushVarObject(L, p.GetValue(target, null));
                return 1;
            }
            foreach (MethodInfo m in t.GetMethods(flags))
            {
                if (string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    LuaMethodWrapper w = new LuaMethodWrapper(ObjectTranslator.FromState(L), target, t, m);
                    LuaDLL.lua_pushstdcallcfunction(L, new LuaCSFunction(w.call), 0);
                    return 1;
                }
            }
            LuaDLL.lua_pushnil(L);
            return 1;
        }

        private static void SetMember(IntPtr L, object target, Type t, string name, BindingFlags flags)
        {
            FieldInfo f = t.GetField(name, flags);
            if (f != null)
            {
                f.SetValue(target, LuaScriptMgr.GetNetObject(L, 3, f.FieldType));
                return;
            }
            PropertyInfo p = t.GetProperty(name, flags);
            if (p != null && p.CanWrite)
            {
                p.SetValue(target, LuaScriptMgr.GetNetObject(L, 3, p.PropertyType), null);
                return;
            }
            LuaDLL.luaL_error(L, "field or property " + name + " does not exist in " + t.FullName);
        }
    }

    /// <summary>Helpers for Lua "classes" (tables of functions).</summary>
    public partial class LuaClassHelper
    {
        /// <summary>The function stored under name in the table (null if none).</summary>
        public static LuaFunction getTableFunction(LuaTable luaTable, string name)
        {
            if (luaTable == null)
            {
                return null;
            }
            return luaTable[name] as LuaFunction;
        }

        /// <summary>Calls function with args (results converted to returnTypes); results listed in outArgs
        /// (indices into inArgs) are stored after the first; returns the first result.</summary>
        public static object callFunction(LuaFunction function, object[] args, Type[] returnTypes, object[] inArgs, int[] outArgs)
        {
            LuaDelegate d = new LuaDelegate();
            d.function = function;
            d.returnTypes = returnTypes;
            return d.callFunction(args, inArgs, outArgs);
        }
    }
}

/// <summary>The binding generator's state (an editor tool; nothing is generated at run time).</summary>
public static partial class ToLua
{
    public static string className = string.Empty;
    public static string fullName = string.Empty;
    public static string baseClassName = null;
    public static bool isStaticClass = true;
    public static Type type = null;

    public static void Clear()
    {
        className = string.Empty;
        fullName = string.Empty;
        baseClassName = null;
        isStaticClass = true;
        type = null;
    }

    /// <summary>Nothing is generated outside the editor.</summary>
    public static bool Generate(bool bCs, string path)
    {
        return false;
    }

    public static MethodInfo GenOverrideFunc(string name, bool isStatic)
    {
        if (type == null)
        {
            return null;
        }
        return type.GetMethod(name, (isStatic ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.Public);
    }

    /// <summary>The name as written in C# source ("Outer+Inner" -> "Outer.Inner").</summary>
    public static string _C(string str, bool isStatic)
    {
        return str == null ? null : str.Replace('+', '.');
    }

    public static string FullName(Type t, bool isStatic)
    {
        if (t == null)
        {
            return null;
        }
        return _C(t.FullName ?? t.Name, isStatic);
    }
}

/// <summary>A C# event handler whose body is a Lua function.</summary>
public partial class LuaEventHandler
{
    public LuaFunction handler = null;

    public void handleEvent(object[] args)
    {
        if (handler != null)
        {
            handler.Call(args);
        }
    }
}

public enum ObjAmbig
{
    None = 0,
    U3dObj = 1,
    NetObj = 2,
    All = 3,
}
