/*
 * Exposes Vector3OrTransformArray to Lua: __Register__ hands the Lua name, the type, the method
 * table regs and the property table fields to LuaScriptMgr.RegisterLib, and after that Lua calls
 * arrive at the static callbacks below. Lua can build an instance with New_s, fetch its Type, read
 * the static choices, vector3Selected, transformSelected and iTweenPathSelected, and read or write
 * selected, vectorArray, transformArray and pathName on an instance. Each callback follows the Lua
 * C-function convention: it reads arguments from the stack at L and returns how many results it
 * pushed.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Vector3OrTransformArrayWrap
{
    /// <summary>
    /// Both GetClassType names map to one callback, so a script gets the Type whichever name it
    /// uses.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", new LuaCSFunction(__Create__)),
        new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
        new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__)),
    };

    /// <summary>
    /// Each entry pairs a Lua name with a getter and a setter; the four _s entries pass null as
    /// setter and read static members, so only the last four fields have a write path here.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("choices_s", new LuaCSFunction(get_choices_s), null),
        new LuaField("vector3Selected_s", new LuaCSFunction(get_vector3Selected_s), null),
        new LuaField("transformSelected_s", new LuaCSFunction(get_transformSelected_s), null),
        new LuaField("iTweenPathSelected_s", new LuaCSFunction(get_iTweenPathSelected_s), null),
        new LuaField("selected", new LuaCSFunction(get_selected), new LuaCSFunction(set_selected)),
        new LuaField("vectorArray", new LuaCSFunction(get_vectorArray), new LuaCSFunction(set_vectorArray)),
        new LuaField("transformArray", new LuaCSFunction(get_transformArray), new LuaCSFunction(set_transformArray)),
        new LuaField("pathName", new LuaCSFunction(get_pathName), new LuaCSFunction(set_pathName)),
    };

    /// <summary>
    /// MonoPInvokeCallback lets native Lua code call these methods on ahead-of-time compiled
    /// platforms. Only an empty argument list builds an instance and returns 1 result; any other
    /// count reaches the error below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
            int argCount = LuaDLL.lua_gettop(L);
            if (argCount == 0)
            {
                Vector3OrTransformArray instance = new Vector3OrTransformArray();
                LuaScriptMgr.PushObject(L, instance);
                return 1;
            }
            LuaDLL.luaL_error(L, "invalid arguments to method: Vector3OrTransformArray.New");
        }
        catch (Exception e)
        {
            // A .NET exception is turned into a Lua error carrying its message; every callback
            // below except __GetClassType__ closes the same way.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        // Pushes the Type object itself, not an instance, as the single result.
        LuaScriptMgr.Push(L, typeof(Vector3OrTransformArray));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // typeof(object) is passed as the last argument, where the VirtualScreen wrapper passes
        // its singleton base.
        LuaScriptMgr.RegisterLib(L, "Vector3OrTransformArray", typeof(Vector3OrTransformArray), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_choices_s(IntPtr L)
    {
        try
        {
            // Static getters read nothing from the stack; PushArray sends the whole choices array
            // as one result.
            LuaScriptMgr.PushArray(L, Vector3OrTransformArray.choices);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_vector3Selected_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, Vector3OrTransformArray.vector3Selected);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_transformSelected_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, Vector3OrTransformArray.transformSelected);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_iTweenPathSelected_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, Vector3OrTransformArray.iTweenPathSelected);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_selected(IntPtr L)
    {
        try
        {
            // Instance getters expect the target in stack slot 1; a null there is reported as an
            // unknown member.
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selected");
            }
            // A direct cast throws InvalidCastException if slot 1 holds another type, and the
            // catch reports it to Lua.
            Vector3OrTransformArray target = (Vector3OrTransformArray)luaObject;
            LuaScriptMgr.Push(L, target.selected);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_vectorArray(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name vectorArray");
            }
            Vector3OrTransformArray target = (Vector3OrTransformArray)luaObject;
            // Vector3 is a value type, so Vector3[] cannot convert to object[] and goes through
            // the object overload of Push.
            LuaScriptMgr.Push(L, (object)target.vectorArray);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_transformArray(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name transformArray");
            }
            Vector3OrTransformArray target = (Vector3OrTransformArray)luaObject;
            // Transform[] converts to object[] by array covariance, which selects the object[]
            // overload of Push instead.
            LuaScriptMgr.Push(L, (object[])target.transformArray);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_pathName(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pathName");
            }
            Vector3OrTransformArray target = (Vector3OrTransformArray)luaObject;
            LuaScriptMgr.Push(L, target.pathName);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_selected(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selected");
            }
            Vector3OrTransformArray target = (Vector3OrTransformArray)luaObject;
            // Setters read the target from slot 1 and the new value from slot 3, leaving slot 2
            // unread, and return 0 since they push nothing. The cast truncates toward zero: a Lua
            // 2.9 stores 2 and -1.5 stores -1.
            target.selected = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_vectorArray(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name vectorArray");
            }
            Vector3OrTransformArray target = (Vector3OrTransformArray)luaObject;
            // Anything that is not a Vector3[] makes the cast throw before assignment, so the
            // field keeps its old value and Lua gets an error.
            target.vectorArray = (Vector3[])LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_transformArray(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name transformArray");
            }
            Vector3OrTransformArray target = (Vector3OrTransformArray)luaObject;
            // Same rule as vectorArray: a value other than a Transform[] throws before the field
            // is assigned.
            target.transformArray = (Transform[])LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_pathName(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pathName");
            }
            Vector3OrTransformArray target = (Vector3OrTransformArray)luaObject;
            target.pathName = LuaScriptMgr.GetString(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
}
