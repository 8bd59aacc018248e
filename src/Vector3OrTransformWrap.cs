/*
 * Exposes Vector3OrTransform to Lua in the same shape as the array wrapper: __Register__ binds
 * regs and fields under the name Vector3OrTransform, and Lua calls then reach these static
 * callbacks. Lua can create an instance with no arguments, get its Type, read the static choices,
 * vector3Selected and transformSelected, and read or write selected, vector and transform on an
 * instance. Getters push one result and return 1; setters take the target from slot 1 and the
 * value from slot 3 and return 0. Caught exceptions become Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;
using UnityEngine;

public class Vector3OrTransformWrap
{
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", new LuaCSFunction(__Create__)),
        new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
        new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__)),
    };

    /// <summary>
    /// The three _s entries have null setters, so only selected, vector and transform get written
    /// through these callbacks.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("choices_s", new LuaCSFunction(get_choices_s), null),
        new LuaField("vector3Selected_s", new LuaCSFunction(get_vector3Selected_s), null),
        new LuaField("transformSelected_s", new LuaCSFunction(get_transformSelected_s), null),
        new LuaField("selected", new LuaCSFunction(get_selected), new LuaCSFunction(set_selected)),
        new LuaField("vector", new LuaCSFunction(get_vector), new LuaCSFunction(set_vector)),
        new LuaField("transform", new LuaCSFunction(get_transform), new LuaCSFunction(set_transform)),
    };

    /// <summary>
    /// Only a call with zero arguments builds an instance; with any arguments the error below is
    /// raised instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
            int argCount = LuaDLL.lua_gettop(L);
            if (argCount == 0)
            {
                Vector3OrTransform instance = new Vector3OrTransform();
                LuaScriptMgr.PushObject(L, instance);
                return 1;
            }
            LuaDLL.luaL_error(L, "invalid arguments to method: Vector3OrTransform.New");
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        // Shared by GetClassType and GetClassType_s, and the one callback here without a
        // try/catch.
        LuaScriptMgr.Push(L, typeof(Vector3OrTransform));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // typeof(object) is passed as the last argument, as in the array wrapper.
        LuaScriptMgr.RegisterLib(L, "Vector3OrTransform", typeof(Vector3OrTransform), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_choices_s(IntPtr L)
    {
        try
        {
            // choices is static, so no object is read from the stack.
            LuaScriptMgr.PushArray(L, Vector3OrTransform.choices);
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
            LuaScriptMgr.Push(L, Vector3OrTransform.vector3Selected);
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
            LuaScriptMgr.Push(L, Vector3OrTransform.transformSelected);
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
            // A null in slot 1 is reported as an unknown member; an object of another type makes
            // the cast below throw into the catch.
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selected");
            }
            Vector3OrTransform target = (Vector3OrTransform)luaObject;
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
    private static int get_vector(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name vector");
            }
            Vector3OrTransform target = (Vector3OrTransform)luaObject;
            // The Push overload is chosen by the static type of vector, while transform below is
            // cast to UnityEngine.Object to select the overload for Unity objects.
            LuaScriptMgr.Push(L, target.vector);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_transform(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name transform");
            }
            Vector3OrTransform target = (Vector3OrTransform)luaObject;
            LuaScriptMgr.Push(L, (UnityEngine.Object)target.transform);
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
            Vector3OrTransform target = (Vector3OrTransform)luaObject;
            // The double from Lua is truncated toward zero, so 3.7 stores 3.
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
    private static int set_vector(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name vector");
            }
            Vector3OrTransform target = (Vector3OrTransform)luaObject;
            // GetVector3 converts the Lua value in slot 3 to a Vector3 before it is stored.
            target.vector = LuaScriptMgr.GetVector3(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_transform(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name transform");
            }
            Vector3OrTransform target = (Vector3OrTransform)luaObject;
            // If GetTransform throws, the assignment never happens, the field keeps its value and
            // Lua gets the error.
            target.transform = LuaScriptMgr.GetTransform(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
}
