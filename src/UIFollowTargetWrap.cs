/*
 * Exposes the UIFollowTarget component to Lua scripts through LuaInterface. __Register__ publishes
 * the class with two tables: regs for class-level calls and fields for the four public fields.
 * Each getter takes the component instance from Lua stack slot 1 and pushes the field's value.
 * Each setter takes the new value from slot 3 and assigns it. Any managed exception is caught and
 * raised again as a Lua error with an "error:" prefix.
 */
using System;
using LuaInterface;

public class UIFollowTargetWrap
{
    /// <summary>
    /// New_s maps to __Create__, which only raises an error, so Lua cannot construct this
    /// component. GetClassType is registered under two names that share one handler.
    /// </summary>
    public static LuaMethod[] regs =
    {
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__)
    };

    /// <summary>
    /// Each entry pairs a Lua member name with its getter and setter, so each name must match the
    /// field that its handlers read and write.
    /// </summary>
    static LuaField[] fields =
    {
        new LuaField("target", get_target, set_target),
        new LuaField("gameCamera", get_gameCamera, set_gameCamera),
        new LuaField("uiCamera", get_uiCamera, set_uiCamera),
        new LuaField("disableIfInvisible", get_disableIfInvisible, set_disableIfInvisible)
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            // The error is raised inside the try, so any managed exception thrown while raising it
            // is reported through the catch instead.
            LuaDLL.luaL_error(L, "UIFollowTarget class does not have a constructor function");
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(UIFollowTarget));
        // The return value is the count of values pushed onto the Lua stack: here, one Type
        // object.
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // Scripts on state L can reach UIFollowTarget and its tables only after this call has run.
        LuaScriptMgr.RegisterLib(L, "UIFollowTarget", typeof(UIFollowTarget), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_target(IntPtr L)
    {
        try
        {
            // Slot 1 holds the object the member was accessed on. A null result means it does not
            // map to a C# object.
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name target");
            }

            UIFollowTarget obj = (UIFollowTarget)o;
            // The cast selects the Push overload for Unity objects.
            LuaScriptMgr.Push(L, (UnityEngine.Object)obj.target);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // Returns 1 because the getter pushed exactly one value.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_gameCamera(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name gameCamera");
            }

            UIFollowTarget obj = (UIFollowTarget)o;
            LuaScriptMgr.Push(L, (UnityEngine.Object)obj.gameCamera);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_uiCamera(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name uiCamera");
            }

            UIFollowTarget obj = (UIFollowTarget)o;
            LuaScriptMgr.Push(L, (UnityEngine.Object)obj.uiCamera);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_disableIfInvisible(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name disableIfInvisible");
            }
            UIFollowTarget obj = (UIFollowTarget)o;
            // The bool field is pushed directly, without the Unity object cast the other getters
            // use.
            LuaScriptMgr.Push(L, obj.disableIfInvisible);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_target(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name target");
            }
            UIFollowTarget obj = (UIFollowTarget)o;
            // In a Lua field assignment the stack holds object, key and value, so the value to
            // assign is at slot 3.
            obj.target = LuaScriptMgr.GetTransform(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // Setters push nothing, so they report zero return values.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_gameCamera(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name gameCamera");
            }
            UIFollowTarget obj = (UIFollowTarget)o;
            // If the value at slot 3 is not a Camera, the cast throws InvalidCastException. The
            // catch turns it into a Lua error.
            obj.gameCamera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_uiCamera(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name uiCamera");
            }
            UIFollowTarget obj = (UIFollowTarget)o;
            obj.uiCamera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_disableIfInvisible(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name disableIfInvisible");
            }
            UIFollowTarget obj = (UIFollowTarget)o;
            // GetBoolean reads the assigned value from slot 3, like the other setters.
            obj.disableIfInvisible = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
}
