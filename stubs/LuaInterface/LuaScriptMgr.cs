// Lua glue replacement (not the original library): the static helpers the wraps call to move values between C# and
// Lua, and the manager that owns the LuaState (global namespace, as 45 files use it without `using LuaInterface`).
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public partial class LuaScriptMgr
{
    public static LuaScriptMgr Instance;

    public LuaState lua;

    private const string VtKey = "luaglue.vt";
    private const string VtKindKey = "luaglue.vtkind";
    private static readonly string[] valueTypeNames = { "Vector2", "Vector3", "Vector4", "Color", "Quaternion", "Ray", "Bounds" };

    static LuaScriptMgr()
    {
        ObjectTranslator.ValueTypeHook = GetValueTypeObject;
    }

    public LuaScriptMgr(bool showLog = true)
    {
        Instance = this;
        // Unlike ulua, whose constructor also opens its extra libraries and binds the generated
        // wraps into the new state, this stub only records the instance and creates the LuaState;
        // registration happens only through the RegisterLib calls.
        lua = new LuaState(showLog);
    }

    /// <summary>
    /// Takes the script-side classes Vector2/3/4, Color, Quaternion, Ray and Bounds (global tables, when the scripts
    /// define them) as the metatables of the value-type tables pushed from now on; they are recognised coming back.
    /// </summary>
    public void LoadValueTypeFunction()
    {
        IntPtr L = lua.L;
        int top = LuaDLL.lua_gettop(L);
        EnsureValueTypes(L);
        LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, VtKey);
        LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, VtKindKey);
        foreach (string name in valueTypeNames)
        {
            LuaDLL.lua_getglobal(L, name);
            if (LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_pushvalue(L, -1);
                LuaDLL.lua_setfield(L, top + 1, name);
                LuaDLL.lua_pushstring(L, name);
                LuaDLL.lua_rawset(L, top + 2);
            }
            else
            {
                LuaDLL.lua_pop(L, 1);
            }
        }
        LuaDLL.lua_settop(L, top);
    }

    // ---------------------------------------------------------------- registration

    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        LuaRegistrar.RegisterLib(L, libName, t, regs, fields, baseType);
    }

    public static void RegisterLib(IntPtr L, string libName, LuaEnum[] enums)
    {
        LuaRegistrar.RegisterEnums(L, libName, enums);
    }

    // ---------------------------------------------------------------- argument checks

    /// <summary>Raises a Lua error unless exactly `count` arguments were passed.</summary>
    public static int CheckArgsCount(IntPtr L, int count)
    {
        int n = LuaDLL.lua_gettop(L);
        if (n != count)
        {
            LuaDLL.luaL_error(L, string.Format("no overload for method takes '{0}' arguments (expected {1})", n, count));
        }
        return n;
    }

    public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
    {
        for (int i = 0; i < types.Length; i++)
        {
            if (!CheckType(L, types[i], begin + i))
            {
                return false;
            }
        }
        return true;
    }

    public static bool CheckParamsType(IntPtr L, Type t, int begin, int count)
    {
        for (int i = 0; i < count; i++)
        {
            if (!CheckType(L, t, begin + i))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>Whether the Lua value at pos can be read as type t.</summary>
    public static bool CheckType(IntPtr L, Type t, int pos)
    {
        if (t == null || t == typeof(object))
        {
            return LuaDLL.lua_type(L, pos) != LuaTypes.LUA_TNONE;
        }
        Type u = Nullable.GetUnderlyingType(t) ?? t;
        switch (LuaDLL.lua_type(L, pos))
        {
            case LuaTypes.LUA_TNIL:
                return !t.IsValueType || u != t;
            case LuaTypes.LUA_TNUMBER:
                return IsNumeric(u) || u.IsEnum;
            case LuaTypes.LUA_TSTRING:
                return u == typeof(string);
            case LuaTypes.LUA_TBOOLEAN:
                return u == typeof(bool);
            case LuaTypes.LUA_TTABLE:
                {
                    if (u == typeof(LuaTable) || u.IsArray)
                    {
                        return true;
                    }
                    if (u == typeof(Type))
                    {
                        return ObjectTranslator.GetClassType(L, pos) != null;
                    }
                    string kind = ValueTypeKind(u);
                    if (kind != null)
                    {
                        string got = TableKind(L, pos);
                        return got == null || got == kind;
                    }
                    return false;
                }
            case LuaTypes.LUA_TFUNCTION:
                return u == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(u);
            case LuaTypes.LUA_TUSERDATA:
                {
                    object o = GetLuaObject(L, pos);
                    return o != null && u.IsInstanceOfType(o);
                }
            case LuaTypes.LUA_TLIGHTUSERDATA:
                return u == typeof(IntPtr);
            default:
                return false;
        }
    }

    private static bool IsNumeric(Type t)
    {
        return t == typeof(int) || t == typeof(float) || t == typeof(double) || t == typeof(long) || t == typeof(uint)
            || t == typeof(short) || t == typeof(ushort) || t == typeof(byte) || t == typeof(sbyte) || t == typeof(ulong)
            || t == typeof(char) || t == typeof(decimal);
    }

    // ---------------------------------------------------------------- reading values

    /// <summary>The C# object of the userdata at stackPos, null for any other value.</summary>
    public static object GetLuaObject(IntPtr L, int stackPos)
    {
        return ObjectTranslator.FromState(L).getRawNetObject(L, stackPos);
    }

    /// <summary>The value at stackPos as C# (userdata: its object; other values: as GetVarObject).</summary>
    public static object GetNetObject(IntPtr L, int stackPos)
    {
        if (LuaDLL.lua_type(L, stackPos) == LuaTypes.LUA_TUSERDATA)
        {
            return GetLuaObject(L, stackPos);
        }
        return GetVarObject(L, stackPos);
    }

    /// <summary>The value at stackPos converted to type t (numbers to enums and numeric types, tables to value
    /// types and arrays, functions to LuaFunction or delegates).</summary>
    public static object GetNetObject(IntPtr L, int stackPos, Type t)
    {
        if (t == null)
        {
            return GetNetObject(L, stackPos);
        }
        if (t == typeof(Type))
        {
            return GetTypeObject(L, stackPos);
        }
        LuaTypes lt = LuaDLL.lua_type(L, stackPos);
        if (lt == LuaTypes.LUA_TTABLE)
        {
            string kind = ValueTypeKind(t);
            if (kind != null)
            {
                return ReadValueType(L, stackPos, kind);
            }
            if (t.IsArray)
            {
                return GetArray(L, stackPos, t.GetElementType());
            }
            if (t == typeof(LuaTable))
            {
                return GetLuaTable(L, stackPos);
            }
        }
        if (lt == LuaTypes.LUA_TFUNCTION && t == typeof(LuaFunction))
        {
            return GetLuaFunction(L, stackPos);
        }
        return ObjectTranslator.ConvertTo(GetNetObject(L, stackPos), t);
    }

    public static T GetNetObject<T>(IntPtr L, int stackPos)
    {
        object o = GetNetObject(L, stackPos, typeof(T));
        return o == null ? default(T) : (T)o;
    }

    /// <summary>Any Lua value as C#: nil null, number double, string, bool, a value-type table as its struct, other
    /// tables LuaTable, function LuaFunction, userdata its object.</summary>
    public static object GetVarObject(IntPtr L, int stackPos)
    {
        return ObjectTranslator.FromState(L).getObject(L, stackPos);
    }

    public static double GetNumber(IntPtr L, int stackPos)
    {
        if (LuaDLL.lua_isnumber(L, stackPos))
        {
            return LuaDLL.lua_tonumber(L, stackPos);
        }
        object o = GetLuaObject(L, stackPos);
        if (o is IConvertible && !(o is string))
        {
            return Convert.ToDouble(o);
        }
        LuaDLL.luaL_typerror(L, stackPos, "number");
        return 0;
    }

    public static bool GetBoolean(IntPtr L, int stackPos)
    {
        return LuaDLL.lua_toboolean(L, stackPos);
    }

    /// <summary>A string (numbers converted); nil gives null; a userdata gives its object's ToString().</summary>
    public static string GetString(IntPtr L, int stackPos)
    {
        switch (LuaDLL.lua_type(L, stackPos))
        {
            case LuaTypes.LUA_TSTRING:
            case LuaTypes.LUA_TNUMBER:
                return LuaDLL.lua_tostring(L, stackPos);
            case LuaTypes.LUA_TNIL:
            case LuaTypes.LUA_TNONE:
                return null;
            case LuaTypes.LUA_TUSERDATA:
                {
                    object o = GetLuaObject(L, stackPos);
                    return o == null ? null : o.ToString();
                }
            default:
                LuaDLL.luaL_typerror(L, stackPos, "string");
                return null;
        }
    }

    /// <summary>A Lua string or number as string; nil gives null.</summary>
    public static string GetLuaString(IntPtr L, int stackPos)
    {
        switch (LuaDLL.lua_type(L, stackPos))
        {
            case LuaTypes.LUA_TSTRING:
            case LuaTypes.LUA_TNUMBER:
                return LuaDLL.lua_tostring(L, stackPos);
            case LuaTypes.LUA_TNIL:
            case LuaTypes.LUA_TNONE:
                return null;
            default:
                return GetString(L, stackPos);
        }
    }

    public static LuaFunction GetLuaFunction(IntPtr L, int stackPos)
    {
        return ObjectTranslator.FromState(L).getFunction(L, stackPos);
    }

    public static LuaTable GetLuaTable(IntPtr L, int stackPos)
    {
        return ObjectTranslator.FromState(L).getTable(L, stackPos);
    }

    public static Transform GetTransform(IntPtr L, int stackPos)
    {
        return GetLuaObject(L, stackPos) as Transform;
    }

    /// <summary>A System.Type: a pushed Type object, or a type name (searched in the loaded assemblies).</summary>
    public static Type GetTypeObject(IntPtr L, int stackPos)
    {
        LuaTypes lt = LuaDLL.lua_type(L, stackPos);
        if (lt == LuaTypes.LUA_TSTRING)
        {
            string name = LuaDLL.lua_tostring(L, stackPos);
            Type t = Type.GetType(name) ?? LuaStatic.FindType(name) ?? LuaStatic.FindType("UnityEngine." + name);
            if (t == null)
            {
                LuaDLL.luaL_error(L, "type " + name + " not found");
            }
            return t;
        }
        if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
        {
            return null;
        }
        if (lt == LuaTypes.LUA_TTABLE)
        {
            Type classType = ObjectTranslator.GetClassType(L, stackPos);
            if (classType != null)
            {
                return classType;
            }
        }
        Type type = GetLuaObject(L, stackPos) as Type;
        if (type == null)
        {
            LuaDLL.luaL_typerror(L, stackPos, "Type");
        }
        return type;
    }

    public static T[] GetArrayNumber<T>(IntPtr L, int stackPos)
    {
        return (T[])GetArray(L, stackPos, typeof(T));
    }

    public static T[] GetArrayObject<T>(IntPtr L, int stackPos)
    {
        return (T[])GetArray(L, stackPos, typeof(T));
    }

    /// <summary>
    /// Writes items start..start+count-1 of an array of numbers back into the Lua table at stackPos, at the
    /// positions GetArrayNumber read them from, so a buffer a method filled reaches the script's table.
    /// Anything other than a table at stackPos is left alone.
    /// </summary>
    public static void SetArrayNumber(IntPtr L, int stackPos, Array array, int start, int count)
    {
        if (LuaDLL.lua_type(L, stackPos) != LuaTypes.LUA_TTABLE)
        {
            return;
        }
        for (int i = start; i < start + count; i++)
        {
            LuaDLL.lua_pushnumber(L, Convert.ToInt32(array.GetValue(i)));
            LuaDLL.lua_rawseti(L, stackPos, i + 1);
        }
    }

    public static string[] GetArrayString(IntPtr L, int stackPos)
    {
        return (string[])GetArray(L, stackPos, typeof(string));
    }

    /// <summary>An array of et from a Lua table (items 1..#t) or a pushed array; nil gives null.</summary>
    private static Array GetArray(IntPtr L, int stackPos, Type et)
    {
        LuaTypes lt = LuaDLL.lua_type(L, stackPos);
        if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
        {
            return null;
        }
        if (lt == LuaTypes.LUA_TTABLE)
        {
            int top = LuaDLL.lua_gettop(L);
            int pos = stackPos < 0 ? top + stackPos + 1 : stackPos;
            int n = LuaDLL.lua_objlen(L, pos);
            Array a = Array.CreateInstance(et, n);
            for (int i = 1; i <= n; i++)
            {
                LuaDLL.lua_rawgeti(L, pos, i);
                a.SetValue(GetNetObject(L, top + 1, et), i - 1);
                LuaDLL.lua_settop(L, top);
            }
            return a;
        }
        object o = GetLuaObject(L, stackPos);
        Array src = o as Array;
        if (src == null)
        {
            LuaDLL.luaL_typerror(L, stackPos, et.Name + "[]");
            return null;
        }
        if (src.GetType().GetElementType() == et)
        {
            return src;
        }
        Array dst = Array.CreateInstance(et, src.Length);
        for (int i = 0; i < src.Length; i++)
        {
            dst.SetValue(ObjectTranslator.ConvertTo(src.GetValue(i), et), i);
        }
        return dst;
    }

    /// <summary>`count` arguments from stackPos on, each read as T (a params argument).</summary>
    public static T[] GetParamsObject<T>(IntPtr L, int stackPos, int count)
    {
        if (count < 0)
        {
            count = 0;
        }
        T[] list = new T[count];
        for (int i = 0; i < count; i++)
        {
            list[i] = GetNetObject<T>(L, stackPos + i);
        }
        return list;
    }

    public static object[] GetParamsObject(IntPtr L, int stackPos, int count)
    {
        if (count < 0)
        {
            count = 0;
        }
        object[] list = new object[count];
        for (int i = 0; i < count; i++)
        {
            list[i] = GetVarObject(L, stackPos + i);
        }
        return list;
    }

    public static Vector2 GetVector2(IntPtr L, int stackPos)
    {
        object o = ReadValueTypeOrObject(L, stackPos, "Vector2");
        return o is Vector2 ? (Vector2)o : default(Vector2);
    }

    public static Vector3 GetVector3(IntPtr L, int stackPos)
    {
        object o = ReadValueTypeOrObject(L, stackPos, "Vector3");
        return o is Vector3 ? (Vector3)o : default(Vector3);
    }

    public static Vector4 GetVector4(IntPtr L, int stackPos)
    {
        object o = ReadValueTypeOrObject(L, stackPos, "Vector4");
        return o is Vector4 ? (Vector4)o : default(Vector4);
    }

    public static Color GetColor(IntPtr L, int stackPos)
    {
        object o = ReadValueTypeOrObject(L, stackPos, "Color");
        return o is Color ? (Color)o : default(Color);
    }

    public static Quaternion GetQuaternion(IntPtr L, int stackPos)
    {
        object o = ReadValueTypeOrObject(L, stackPos, "Quaternion");
        return o is Quaternion ? (Quaternion)o : default(Quaternion);
    }

    /// <summary>Writes a changed struct back into the userdata at stackPos.</summary>
    public static void SetValueObject(IntPtr L, int stackPos, object obj)
    {
        ObjectTranslator.FromState(L).SetValueObject(L, stackPos, obj);
    }

    // ---------------------------------------------------------------- pushing values

    public static void Push(IntPtr L, bool b)
    {
        LuaDLL.lua_pushboolean(L, b);
    }

    public static void Push(IntPtr L, string str)
    {
        LuaDLL.lua_pushstring(L, str);
    }

    public static void Push(IntPtr L, char d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, sbyte d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, byte d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, short d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, ushort d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, int d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, uint d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, long d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, ulong d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, float d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, double d)
    {
        LuaDLL.lua_pushnumber(L, d);
    }

    public static void Push(IntPtr L, LuaCSFunction func)
    {
        if (func == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        LuaDLL.lua_pushstdcallcfunction(L, func, 0);
    }

    public static void Push(IntPtr L, LuaFunction func)
    {
        if (func == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        func.push(L);
    }

    public static void Push(IntPtr L, LuaTable table)
    {
        if (table == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        table.push(L);
    }

    /// <summary>A UnityEngine.Object (nil when null or destroyed).</summary>
    public static void Push(IntPtr L, UnityEngine.Object obj)
    {
        if (obj == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        ObjectTranslator.FromState(L).PushObject(L, obj);
    }

    public static void Push(IntPtr L, Type t)
    {
        if (t == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        ObjectTranslator.FromState(L).PushObject(L, t);
    }

    public static void Push(IntPtr L, Vector2 v)
    {
        // ulua builds these value-type tables by calling the script class's New function, which
        // LoadValueTypeFunction looks up; this stub fills the fields into a new table itself and
        // only sets the script class, or its own default table, as the metatable, so the script
        // constructor never runs.
        PushValueTypeTable(L, "Vector2");
        SetNumber(L, "x", v.x);
        SetNumber(L, "y", v.y);
    }

    public static void Push(IntPtr L, Vector3 v)
    {
        PushValueTypeTable(L, "Vector3");
        SetNumber(L, "x", v.x);
        SetNumber(L, "y", v.y);
        SetNumber(L, "z", v.z);
    }

    public static void Push(IntPtr L, Vector4 v)
    {
        PushValueTypeTable(L, "Vector4");
        SetNumber(L, "x", v.x);
        SetNumber(L, "y", v.y);
        SetNumber(L, "z", v.z);
        SetNumber(L, "w", v.w);
    }

    public static void Push(IntPtr L, Quaternion q)
    {
        PushValueTypeTable(L, "Quaternion");
        SetNumber(L, "x", q.x);
        SetNumber(L, "y", q.y);
        SetNumber(L, "z", q.z);
        SetNumber(L, "w", q.w);
    }

    public static void Push(IntPtr L, Color c)
    {
        PushValueTypeTable(L, "Color");
        SetNumber(L, "r", c.r);
        SetNumber(L, "g", c.g);
        SetNumber(L, "b", c.b);
        SetNumber(L, "a", c.a);
    }

    public static void Push(IntPtr L, Ray ray)
    {
        PushValueTypeTable(L, "Ray");
        Push(L, ray.origin);
        LuaDLL.lua_setfield(L, -2, "origin");
        Push(L, ray.direction);
        LuaDLL.lua_setfield(L, -2, "direction");
    }

    public static void Push(IntPtr L, Bounds b)
    {
        PushValueTypeTable(L, "Bounds");
        Push(L, b.center);
        LuaDLL.lua_setfield(L, -2, "center");
        Push(L, b.extents);
        LuaDLL.lua_setfield(L, -2, "extents");
    }

    /// <summary>Any value, by its runtime type (see PushVarObject).</summary>
    public static void Push(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    /// <summary>An enum as its number.</summary>
    public static void PushEnum(IntPtr L, object e)
    {
        if (e == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        LuaDLL.lua_pushnumber(L, Convert.ToDouble(Convert.ToInt64(e)));
    }

    /// <summary>An array as userdata: arr[i] (0-based), arr.Length, #arr.</summary>
    public static void PushArray(IntPtr L, Array array)
    {
        if (array == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        ObjectTranslator.FromState(L).PushObject(L, array);
    }

    public static void PushObject(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    /// <summary>A struct as a boxed copy in userdata (Vector/Color/Quaternion/Ray/Bounds as tables).</summary>
    public static void PushValue(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    /// <summary>
    /// Any value by its runtime type: null nil; string; bool; numbers and enums as numbers; LuaFunction, LuaTable,
    /// LuaCSFunction as themselves; Vector2/3/4, Color, Quaternion, Ray, Bounds as tables; a destroyed
    /// UnityEngine.Object nil; other structs as a boxed copy; other objects as userdata (same object, same userdata).
    /// </summary>
    public static void PushVarObject(IntPtr L, object o)
    {
        if (o == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        switch (Type.GetTypeCode(o.GetType()))
        {
            case TypeCode.String:
                LuaDLL.lua_pushstring(L, (string)o);
                return;
            case TypeCode.Boolean:
                LuaDLL.lua_pushboolean(L, (bool)o);
                return;
            case TypeCode.Char:
            case TypeCode.SByte:
            case TypeCode.Byte:
            case TypeCode.Int16:
            case TypeCode.UInt16:
            case TypeCode.Int32:
            case TypeCode.UInt32:
            case TypeCode.Int64:
            case TypeCode.UInt64:
            case TypeCode.Single:
            case TypeCode.Double:
                if (o is Enum)
                {
                    PushEnum(L, o);
                }
                else
                {
                    LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
                }
                return;
        }
        if (o is LuaFunction)
        {
            ((LuaFunction)o).push(L);
        }
        else if (o is LuaTable)
        {
            ((LuaTable)o).push(L);
        }
        else if (o is LuaCSFunction)
        {
            LuaDLL.lua_pushstdcallcfunction(L, (LuaCSFunction)o, 0);
        }
        else if (o is Vector3)
        {
            Push(L, (Vector3)o);
        }
        else if (o is Vector2)
        {
            Push(L, (Vector2)o);
        }
        else if (o is Vector4)
        {
            Push(L, (Vector4)o);
        }
        else if (o is Color)
        {
            Push(L, (Color)o);
        }
        else if (o is Quaternion)
        {
            Push(L, (Quaternion)o);
        }
        else if (o is Ray)
        {
            Push(L, (Ray)o);
        }
        else if (o is Bounds)
        {
            Push(L, (Bounds)o);
        }
        else if (o is IntPtr)
        {
            LuaDLL.lua_pushlightuserdata(L, (IntPtr)o);
        }
        else if (o is UnityEngine.Object)
        {
            Push(L, (UnityEngine.Object)o);
        }
        else
        {
            ObjectTranslator.FromState(L).PushObject(L, o);
        }
    }

    // ---------------------------------------------------------------- value-type tables

    private static void SetNumber(IntPtr L, string field, float v)
    {
        LuaDLL.lua_pushnumber(L, v);
        LuaDLL.lua_setfield(L, -2, field);
    }

    /// <summary>Creates the default metatables of the value-type tables (used until LoadValueTypeFunction finds the
    /// scripts' classes) and the metatable -> kind map.</summary>
    private static void EnsureValueTypes(IntPtr L)
    {
        LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, VtKey);
        bool ok = LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TTABLE;
        LuaDLL.lua_pop(L, 1);
        if (ok)
        {
            return;
        }
        int top = LuaDLL.lua_gettop(L);
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_newtable(L);
        foreach (string name in valueTypeNames)
        {
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_setfield(L, -2, "__name");
            LuaDLL.lua_pushvalue(L, -1);
            LuaDLL.lua_setfield(L, top + 1, name);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_rawset(L, top + 2);
        }
        LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, VtKindKey);
        LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, VtKey);
        LuaDLL.lua_settop(L, top);
    }

    private static void PushValueTypeTable(IntPtr L, string kind)
    {
        EnsureValueTypes(L);
        LuaDLL.lua_createtable(L, 0, 4);
        LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, VtKey);
        LuaDLL.lua_getfield(L, -1, kind);
        LuaDLL.lua_remove(L, -2);
        LuaDLL.lua_setmetatable(L, -2);
    }

    private static string ValueTypeKind(Type t)
    {
        if (t == typeof(Vector3)) return "Vector3";
        if (t == typeof(Vector2)) return "Vector2";
        if (t == typeof(Vector4)) return "Vector4";
        if (t == typeof(Color)) return "Color";
        if (t == typeof(Quaternion)) return "Quaternion";
        if (t == typeof(Ray)) return "Ray";
        if (t == typeof(Bounds)) return "Bounds";
        return null;
    }

    /// <summary>The value-type kind of the table at stackPos (by its metatable), or null.</summary>
    private static string TableKind(IntPtr L, int stackPos)
    {
        if (LuaDLL.lua_type(L, stackPos) != LuaTypes.LUA_TTABLE || LuaDLL.lua_getmetatable(L, stackPos) == 0)
        {
            return null;
        }
        EnsureValueTypes(L);
        LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, VtKindKey);
        LuaDLL.lua_insert(L, -2);
        LuaDLL.lua_rawget(L, -2);
        string kind = LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TSTRING ? LuaDLL.lua_tostring(L, -1) : null;
        LuaDLL.lua_pop(L, 2);
        return kind;
    }

    private static object GetValueTypeObject(IntPtr L, int stackPos)
    {
        string kind = TableKind(L, stackPos);
        return kind == null ? null : ReadValueType(L, stackPos, kind);
    }

    private static object ReadValueTypeOrObject(IntPtr L, int stackPos, string kind)
    {
        if (LuaDLL.lua_type(L, stackPos) == LuaTypes.LUA_TTABLE)
        {
            return ReadValueType(L, stackPos, kind);
        }
        return GetLuaObject(L, stackPos);
    }

    private static float Field(IntPtr L, int pos, string name)
    {
        LuaDLL.lua_getfield(L, pos, name);
        float v = (float)LuaDLL.lua_tonumber(L, -1);
        LuaDLL.lua_pop(L, 1);
        return v;
    }

    /// <summary>Reads the table at stackPos as the struct of the given kind (fields x y z w / r g b a /
    /// origin direction / center extents).</summary>
    private static object ReadValueType(IntPtr L, int stackPos, string kind)
    {
        // ulua unpacks these tables by calling the script class's Get function; this stub reads
        // the named fields straight from the table with lua_getfield, so a field that is absent
        // reads as 0 (Color alpha as 1, and Bounds falls back to size when extents is nil).
        int top = LuaDLL.lua_gettop(L);
        int pos = stackPos < 0 ? top + stackPos + 1 : stackPos;
        switch (kind)
        {
            case "Vector2":
                return new Vector2(Field(L, pos, "x"), Field(L, pos, "y"));
            case "Vector3":
                return new Vector3(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"));
            case "Vector4":
                return new Vector4(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w"));
            case "Quaternion":
                return new Quaternion(Field(L, pos, "x"), Field(L, pos, "y"), Field(L, pos, "z"), Field(L, pos, "w"));
            case "Color":
                {
                    LuaDLL.lua_getfield(L, pos, "a");
                    float a = LuaDLL.lua_isnil(L, -1) ? 1f : (float)LuaDLL.lua_tonumber(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    return new Color(Field(L, pos, "r"), Field(L, pos, "g"), Field(L, pos, "b"), a);
                }
            case "Ray":
                {
                    LuaDLL.lua_getfield(L, pos, "origin");
                    Vector3 origin = GetVector3(L, top + 1);
                    LuaDLL.lua_getfield(L, pos, "direction");
                    Vector3 direction = GetVector3(L, top + 2);
                    LuaDLL.lua_settop(L, top);
                    return new Ray(origin, direction);
                }
            case "Bounds":
                {
                    LuaDLL.lua_getfield(L, pos, "center");
                    Vector3 center = GetVector3(L, top + 1);
                    LuaDLL.lua_getfield(L, pos, "extents");
                    Vector3 size;
                    if (LuaDLL.lua_isnil(L, top + 2))
                    {
                        LuaDLL.lua_getfield(L, pos, "size");
                        size = GetVector3(L, top + 3);
                    }
                    else
                    {
                        size = GetVector3(L, top + 2) * 2f;
                    }
                    LuaDLL.lua_settop(L, top);
                    return new Bounds(center, size);
                }
        }
        return null;
    }
}
