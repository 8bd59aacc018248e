// Lua glue replacement (not the original library): C# objects <-> Lua userdata (an index into an object table)
// carrying the metatable of the object's registered type (or its nearest registered base type).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    /// <summary>Events still subscribed from Lua (none are kept by this glue; Dispose clears the list).</summary>
    public partial class EventHandlerContainer : IDisposable
    {
        private readonly List<object> handlers = new List<object>();

        public void Add(object handler)
        {
            handlers.Add(handler);
        }

        /// <summary>
        /// Dispose here only empties the list; LuaInterface's container also detaches each pending
        /// handler from the event it was subscribed to before clearing.
        /// </summary>
        public void Dispose()
        {
            handlers.Clear();
        }
    }

    public partial class ObjectTranslator
    {
        /// <summary>Userdata layout: int index + int magic, so foreign userdata (sockets...) are never misread.</summary>
        private const int UserDataSize = 8;
        private const int Magic = 0x4C474C55;

        internal const string MetasKey = "luaglue.metas";
        internal const string CacheKey = "luaglue.cache";
        internal const string DefaultMetaKey = "luaglue.object";
        internal const string ArrayMetaKey = "luaglue.array";
        internal const string IdKey = "luaglue.translator";

        private static readonly Dictionary<int, ObjectTranslator> translators = new Dictionary<int, ObjectTranslator>();
        private static int lastId;
        private static ObjectTranslator last;

        public readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        public readonly Dictionary<object, int> objectsBackMap = new Dictionary<object, int>(new ReferenceComparer());
        public EventHandlerContainer pendingEvents = new EventHandlerContainer();
        internal LuaState interpreter;
        internal IntPtr mainState;
        private int nextObj = 1;
        private readonly int id;

        /// <summary>Type -> FullName of the nearest registered type in its base chain (null: none).</summary>
        private readonly Dictionary<Type, string> metaNameCache = new Dictionary<Type, string>();

        private static readonly LuaCSFunction gcFunction = new LuaCSFunction(collectObject);
        private static readonly LuaCSFunction toStringFunction = new LuaCSFunction(toStringObject);
        private static readonly LuaCSFunction eqFunction = new LuaCSFunction(equalObjects);
        private static readonly LuaCSFunction arrayIndexFunction = new LuaCSFunction(arrayIndex);
        private static readonly LuaCSFunction arrayNewIndexFunction = new LuaCSFunction(arrayNewIndex);
        private static readonly LuaCSFunction arrayLenFunction = new LuaCSFunction(arrayLength);

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }

        /// <summary>Sets up the registry tables of state L; leaves the stack as it found it and touches no global.</summary>
        public ObjectTranslator(LuaState interpreter, IntPtr L)
        {
            this.interpreter = interpreter;
            mainState = L;
            lock (translators)
            {
                id = ++lastId;
                translators[id] = this;
                last = this;
            }

            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_pushnumber(L, id);
            LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, IdKey);

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, MetasKey);

            // index -> userdata, weak values: the same object comes back as the same userdata while Lua holds it.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "v");
            LuaDLL.lua_setfield(L, -2, "__mode");
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, CacheKey);

            LuaDLL.lua_newtable(L);
            SetRawFunction(L, "__gc", gcFunction);
            SetFunction(L, "__tostring", toStringFunction);
            SetFunction(L, "__eq", eqFunction);
            LuaDLL.lua_pushboolean(L, true);
            LuaDLL.lua_setfield(L, -2, "__luaglue");
            LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, DefaultMetaKey);

            LuaDLL.lua_newtable(L);
            SetRawFunction(L, "__gc", gcFunction);
            SetFunction(L, "__tostring", toStringFunction);
            SetFunction(L, "__eq", eqFunction);
            SetFunction(L, "__index", arrayIndexFunction);
            SetFunction(L, "__newindex", arrayNewIndexFunction);
            SetFunction(L, "__len", arrayLenFunction);
            LuaDLL.lua_pushboolean(L, true);
            LuaDLL.lua_setfield(L, -2, "__luaglue");
            LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, ArrayMetaKey);

            LuaRegistrar.InstallLogError(L);
            LuaRegistrar.InstallPrint(L);
            LuaDLL.lua_settop(L, top);
        }

        internal static void SetFunction(IntPtr L, string name, LuaCSFunction f)
        {
            LuaDLL.lua_pushstdcallcfunction(L, f, 0);
            LuaDLL.lua_setfield(L, -2, name);
        }

        internal static void SetRawFunction(IntPtr L, string name, LuaCSFunction f)
        {
            LuaDLL.lua_pushcclosure(L, LuaGuard.RawPointer(f), 0);
            LuaDLL.lua_setfield(L, -2, name);
        }

        /// <summary>The translator of the state L belongs to (L may be a coroutine of it).</summary>
        public static ObjectTranslator FromState(IntPtr L)
        {
            lock (translators)
            {
                if (translators.Count == 1 && last != null)
                {
                    return last;
                }
            }
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, IdKey);
            int key = (int)LuaDLL.lua_tonumber(L, -1);
            LuaDLL.lua_pop(L, 1);
            lock (translators)
            {
                ObjectTranslator t;
                if (translators.TryGetValue(key, out t))
                {
                    return t;
                }
                return last;
            }
        }

        // ---- userdata ----

        /// <summary>Index stored in our userdata at idx, or -1 when idx holds anything else.</summary>
        internal static int GetUserDataIndex(IntPtr L, int idx)
        {
            if (LuaDLL.lua_type(L, idx) != LuaTypes.LUA_TUSERDATA || LuaDLL.lua_objlen(L, idx) != UserDataSize)
            {
                return -1;
            }
            IntPtr p = LuaDLL.lua_touserdata(L, idx);
            if (Marshal.ReadInt32(p, 4) != Magic)
            {
                return -1;
            }
            return Marshal.ReadInt32(p);
        }

        /// <summary>The C# object of the userdata at idx (null for other values).</summary>
        public object getRawNetObject(IntPtr L, int idx)
        {
            int index = GetUserDataIndex(L, idx);
            if (index < 0)
            {
                return null;
            }
            object o;
            objects.TryGetValue(index, out o);
            return o;
        }

        /// <summary>Pushes o (any non-null object) as userdata; reference types come back as the same userdata.</summary>
        public void PushObject(IntPtr L, object o)
        {
            if (o == null)
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            if (o.GetType().IsValueType)
            {
                PushNewValueObject(L, o);
                return;
            }
            int index;
            if (objectsBackMap.TryGetValue(o, out index) && PushCachedObject(L, index))
            {
                return;
            }
            PushNew(L, o, true);
        }

        /// <summary>Pushes the userdata cached for index; false when Lua no longer holds it.</summary>
        public bool PushCachedObject(IntPtr L, int index)
        {
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, CacheKey);
            LuaDLL.lua_rawgeti(L, -1, index);
            LuaDLL.lua_remove(L, -2);
            if (LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TUSERDATA)
            {
                return true;
            }
            LuaDLL.lua_pop(L, 1);
            return false;
        }

        /// <summary>Pushes a boxed copy of a value type (a new userdata each time).</summary>
        public void PushNewValueObject(IntPtr L, object o)
        {
            PushNew(L, o, false);
        }

        private void PushNew(IntPtr L, object o, bool cache)
        {
            int index = nextObj++;
            IntPtr p = LuaDLL.lua_newuserdata(L, UserDataSize);
            Marshal.WriteInt32(p, index);
            Marshal.WriteInt32(p, 4, Magic);
            PushMetatable(L, o);
            LuaDLL.lua_setmetatable(L, -2);
            objects[index] = o;
            if (cache)
            {
                objectsBackMap[o] = index;
                LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, CacheKey);
                LuaDLL.lua_pushvalue(L, -2);
                LuaDLL.lua_rawseti(L, -2, index);
                LuaDLL.lua_pop(L, 1);
            }
        }

        /// <summary>Replaces the object held by the userdata at idx (a setter on a struct writes its copy back).</summary>
        public void SetValueObject(IntPtr L, int idx, object o)
        {
            int index = GetUserDataIndex(L, idx);
            if (index >= 0)
            {
                objects[index] = o;
            }
        }

        private void PushMetatable(IntPtr L, object o)
        {
            if (o is Array)
            {
                LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, ArrayMetaKey);
                return;
            }
            string name = FindMetaName(L, o.GetType());
            if (name != null)
            {
                LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, MetasKey);
                LuaDLL.lua_getfield(L, -1, name);
                LuaDLL.lua_remove(L, -2);
                return;
            }
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, DefaultMetaKey);
        }

        /// <summary>FullName of the nearest type in t's base chain that RegisterLib registered, or null.</summary>
        internal string FindMetaName(IntPtr L, Type t)
        {
            string found;
            if (metaNameCache.TryGetValue(t, out found))
            {
                return found;
            }
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, MetasKey);
            for (Type cur = t; cur != null; cur = cur.BaseType)
            {
                string name = MetaName(cur);
                LuaDLL.lua_getfield(L, -1, name);
                bool ok = LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TTABLE;
                LuaDLL.lua_pop(L, 1);
                if (ok)
                {
                    found = name;
                    break;
                }
            }
            LuaDLL.lua_pop(L, 1);
            metaNameCache[t] = found;
            return found;
        }

        internal static string MetaName(Type t)
        {
            return t.FullName ?? t.Name;
        }

        internal const string ClassTypesKey = "luaglue.classtypes";

        private static readonly Dictionary<string, Type> classTypes = new Dictionary<string, Type>();

        /// <summary>Remembers that the class table at stack index cls (made by RegisterLib) is type t.</summary>
        internal static void RememberClassType(IntPtr L, int cls, Type t)
        {
            string name = MetaName(t);
            lock (classTypes)
            {
                classTypes[name] = t;
            }
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, ClassTypesKey);
            if (LuaDLL.lua_type(L, -1) != LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_newtable(L);
                LuaDLL.lua_pushvalue(L, -1);
                LuaDLL.lua_setfield(L, LuaIndexes.LUA_REGISTRYINDEX, ClassTypesKey);
            }
            LuaDLL.lua_pushvalue(L, cls);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_rawset(L, -3);
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>The type a class table (at idx) was registered for, or null.</summary>
        public static Type GetClassType(IntPtr L, int idx)
        {
            if (LuaDLL.lua_type(L, idx) != LuaTypes.LUA_TTABLE)
            {
                return null;
            }
            int top = LuaDLL.lua_gettop(L);
            int pos = idx < 0 ? top + idx + 1 : idx;
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_REGISTRYINDEX, ClassTypesKey);
            if (LuaDLL.lua_type(L, -1) != LuaTypes.LUA_TTABLE)
            {
                LuaDLL.lua_settop(L, top);
                return null;
            }
            LuaDLL.lua_pushvalue(L, pos);
            LuaDLL.lua_rawget(L, -2);
            string name = LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TSTRING ? LuaDLL.lua_tostring(L, -1) : null;
            LuaDLL.lua_settop(L, top);
            if (name == null)
            {
                return null;
            }
            lock (classTypes)
            {
                Type t;
                return classTypes.TryGetValue(name, out t) ? t : null;
            }
        }

        internal void ClearTypeCache()
        {
            metaNameCache.Clear();
        }

        // ---- Lua values -> C# ----

        /// <summary>Any Lua value as C#: nil null, number double, string, bool, table LuaTable (or a value type the
        /// glue made), function LuaFunction, our userdata its object, light userdata IntPtr.</summary>
        public object getObject(IntPtr L, int index)
        {
            switch (LuaDLL.lua_type(L, index))
            {
                case LuaTypes.LUA_TNUMBER:
                    return LuaDLL.lua_tonumber(L, index);
                case LuaTypes.LUA_TSTRING:
                    return LuaDLL.lua_tostring(L, index);
                case LuaTypes.LUA_TBOOLEAN:
                    return LuaDLL.lua_toboolean(L, index);
                case LuaTypes.LUA_TTABLE:
                    {
                        object v = ValueTypeHook != null ? ValueTypeHook(L, index) : null;
                        return v ?? getTable(L, index);
                    }
                case LuaTypes.LUA_TFUNCTION:
                    return getFunction(L, index);
                case LuaTypes.LUA_TUSERDATA:
                    return getRawNetObject(L, index);
                case LuaTypes.LUA_TLIGHTUSERDATA:
                    return LuaDLL.lua_touserdata(L, index);
                default:
                    return null;
            }
        }

        /// <summary>Set by LuaScriptMgr: recognises the value-type tables (Vector3...) it pushes.</summary>
        internal static Func<IntPtr, int, object> ValueTypeHook;

        public LuaTable getTable(IntPtr L, int index)
        {
            if (LuaDLL.lua_type(L, index) != LuaTypes.LUA_TTABLE)
            {
                return null;
            }
            LuaDLL.lua_pushvalue(L, index);
            return new LuaTable(LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX), interpreter);
        }

        public LuaFunction getFunction(IntPtr L, int index)
        {
            if (LuaDLL.lua_type(L, index) != LuaTypes.LUA_TFUNCTION)
            {
                return null;
            }
            LuaDLL.lua_pushvalue(L, index);
            return new LuaFunction(LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX), interpreter);
        }

        /// <summary>Values above oldTop, bottom first; the stack is cut back to oldTop.</summary>
        public object[] popValues(IntPtr L, int oldTop)
        {
            int newTop = LuaDLL.lua_gettop(L);
            if (oldTop >= newTop)
            {
                LuaDLL.lua_settop(L, oldTop);
                return null;
            }
            List<object> values = new List<object>();
            for (int i = oldTop + 1; i <= newTop; i++)
            {
                values.Add(getObject(L, i));
            }
            LuaDLL.lua_settop(L, oldTop);
            return values.ToArray();
        }

        /// <summary>As popValues, converting each value to the matching type of popTypes.</summary>
        public object[] popValues(IntPtr L, int oldTop, Type[] popTypes)
        {
            int newTop = LuaDLL.lua_gettop(L);
            if (oldTop >= newTop)
            {
                LuaDLL.lua_settop(L, oldTop);
                return null;
            }
            List<object> values = new List<object>();
            int j = 0;
            for (int i = oldTop + 1; i <= newTop; i++, j++)
            {
                object v = getObject(L, i);
                if (popTypes != null && j < popTypes.Length && popTypes[j] != null)
                {
                    v = ConvertTo(v, popTypes[j]);
                }
                values.Add(v);
            }
            LuaDLL.lua_settop(L, oldTop);
            return values.ToArray();
        }

        /// <summary>Converts a value read from Lua to type t where a plain conversion exists.</summary>
        public static object ConvertTo(object v, Type t)
        {
            if (t == null || t == typeof(object))
            {
                return v;
            }
            if (v == null)
            {
                return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
            }
            if (t.IsInstanceOfType(v))
            {
                return v;
            }
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsEnum)
            {
                if (v is double || v is IConvertible && !(v is string))
                {
                    return Enum.ToObject(u, Convert.ToInt64(v));
                }
                if (v is string)
                {
                    return Enum.Parse(u, (string)v);
                }
            }
            if (u == typeof(string))
            {
                return v.ToString();
            }
            if (u == typeof(char) && v is double)
            {
                // A Lua number is a character code; Convert.ChangeType has no double-to-char conversion.
                return (char)(double)v;
            }
            if (u.IsPrimitive || u == typeof(decimal))
            {
                if (v is IConvertible)
                {
                    return Convert.ChangeType(v, u);
                }
            }
            if (u.IsArray && v is LuaTable)
            {
                object[] items = ((LuaTable)v).ToArray();
                Type et = u.GetElementType();
                Array a = Array.CreateInstance(et, items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    a.SetValue(ConvertTo(items[i], et), i);
                }
                return a;
            }
            if (typeof(Delegate).IsAssignableFrom(u) && v is LuaFunction)
            {
                return ((LuaFunction)v).ToDelegate(u);
            }
            return v;
        }

        // ---- errors ----

        /// <summary>Raises e as a Lua error (through the guard).</summary>
        public void throwError(IntPtr L, object e)
        {
            Exception ex = e as Exception;
            string msg = ex != null ? LuaGuard.MessageOf(ex) : (e == null ? "nil" : e.ToString());
            LuaDLL.luaL_error(L, msg);
        }

        // ---- metamethods ----

        /// <summary>__gc of every userdata made here: drops the object (and its back-map entry if it is still this one).</summary>
        private static int collectObject(IntPtr L)
        {
            int index = GetUserDataIndex(L, 1);
            if (index < 0)
            {
                return 0;
            }
            ObjectTranslator t = FromState(L);
            if (t == null)
            {
                return 0;
            }
            object o;
            if (t.objects.TryGetValue(index, out o))
            {
                t.objects.Remove(index);
                int back;
                if (o != null && !o.GetType().IsValueType && t.objectsBackMap.TryGetValue(o, out back) && back == index)
                {
                    t.objectsBackMap.Remove(o);
                }
            }
            return 0;
        }

        private static int toStringObject(IntPtr L)
        {
            object o = FromState(L).getRawNetObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }

        private static int equalObjects(IntPtr L)
        {
            ObjectTranslator t = FromState(L);
            object a = t.getRawNetObject(L, 1);
            object b = t.getRawNetObject(L, 2);
            LuaDLL.lua_pushboolean(L, a == null ? b == null : a.Equals(b));
            return 1;
        }

        /// <summary>arr[i] (0-based, as in C#), arr.Length.</summary>
        private static int arrayIndex(IntPtr L)
        {
            Array a = FromState(L).getRawNetObject(L, 1) as Array;
            if (a == null)
            {
                return LuaDLL.luaL_error(L, "array expected");
            }
            if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
            {
                int i = (int)LuaDLL.lua_tonumber(L, 2);
                if (i < 0 || i >= a.Length)
                {
                    return LuaDLL.luaL_error(L, "array index " + i + " out of range (Length " + a.Length + ")");
                }
                LuaScriptMgr.Push(L, a.GetValue(i));
                return 1;
            }
            string key = LuaDLL.lua_tostring(L, 2);
            if (key == "Length")
            {
                LuaDLL.lua_pushnumber(L, a.Length);
                return 1;
            }
            LuaDLL.lua_pushnil(L);
            return 1;
        }

        private static int arrayNewIndex(IntPtr L)
        {
            Array a = FromState(L).getRawNetObject(L, 1) as Array;
            if (a == null || LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TNUMBER)
            {
                return LuaDLL.luaL_error(L, "array index expected");
            }
            int i = (int)LuaDLL.lua_tonumber(L, 2);
            if (i < 0 || i >= a.Length)
            {
                return LuaDLL.luaL_error(L, "array index " + i + " out of range (Length " + a.Length + ")");
            }
            a.SetValue(LuaScriptMgr.GetNetObject(L, 3, a.GetType().GetElementType()), i);
            return 0;
        }

        private static int arrayLength(IntPtr L)
        {
            Array a = FromState(L).getRawNetObject(L, 1) as Array;
            LuaDLL.lua_pushnumber(L, a == null ? 0 : a.Length);
            return 1;
        }
    }
}
