/*
 * Exposes the VirtualScreen component to Lua, registering regs and fields under the name
 * VirtualScreen with MonoSingleton<VirtualScreen> as the last argument. Instance callbacks act on
 * the VirtualScreen in stack slot 1: the virtualWidth and virtualHeight fields and the
 * ComputeScreen method. The _s callbacks act on the class: the static width, height, xRatio and
 * yRatio, plus ComputeVirtualScreen, SetGuiScaleMatrix and GetRealRect, which maps one Rect to
 * another. Every callback except __GetClassType__ catches exceptions and raises them in Lua with
 * an "error:" prefix, and each returns the count of results it pushed.
 */
using System;
using LuaInterface;
using UnityEngine;

public class VirtualScreenWrap
{
    /// <summary>
    /// ComputeScreen is called on an instance and the _s entries on the class; both GetClassType
    /// names share one callback.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("ComputeScreen", new LuaCSFunction(ComputeScreen)),
        new LuaMethod("ComputeVirtualScreen_s", new LuaCSFunction(ComputeVirtualScreen_s)),
        new LuaMethod("SetGuiScaleMatrix_s", new LuaCSFunction(SetGuiScaleMatrix_s)),
        new LuaMethod("GetRealRect_s", new LuaCSFunction(GetRealRect_s)),
        new LuaMethod("New_s", new LuaCSFunction(__Create__)),
        new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
        new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__)),
    };

    /// <summary>
    /// Unlike the other wrappers, all six fields here, the static ones included, have both a getter
    /// and a setter.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("virtualWidth", new LuaCSFunction(get_virtualWidth), new LuaCSFunction(set_virtualWidth)),
        new LuaField("virtualHeight", new LuaCSFunction(get_virtualHeight), new LuaCSFunction(set_virtualHeight)),
        new LuaField("width_s", new LuaCSFunction(get_width_s), new LuaCSFunction(set_width_s)),
        new LuaField("height_s", new LuaCSFunction(get_height_s), new LuaCSFunction(set_height_s)),
        new LuaField("xRatio_s", new LuaCSFunction(get_xRatio_s), new LuaCSFunction(set_xRatio_s)),
        new LuaField("yRatio_s", new LuaCSFunction(get_yRatio_s), new LuaCSFunction(set_yRatio_s)),
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
            // Each zero-argument call creates a new GameObject named VirtualScreen and adds the
            // component to it, so repeated calls add one more GameObject each time. The cast to
            // UnityEngine.Object selects the Push overload for Unity objects rather than
            // PushObject.
            int argCount = LuaDLL.lua_gettop(L);
            if (argCount == 0)
            {
                VirtualScreen instance = new GameObject("VirtualScreen").AddComponent<VirtualScreen>();
                LuaScriptMgr.Push(L, (UnityEngine.Object)instance);
                return 1;
            }
            LuaDLL.luaL_error(L, "invalid arguments to method: VirtualScreen.New");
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
        LuaScriptMgr.Push(L, typeof(VirtualScreen));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "VirtualScreen", typeof(VirtualScreen), regs, fields, typeof(MonoSingleton<VirtualScreen>));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_virtualWidth(IntPtr L)
    {
        try
        {
            // Instance getters need the VirtualScreen in slot 1; null is reported as an unknown
            // member and any other type fails the cast.
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name virtualWidth");
            }
            VirtualScreen screen = (VirtualScreen)luaObject;
            LuaScriptMgr.Push(L, screen.virtualWidth);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_virtualHeight(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name virtualHeight");
            }
            VirtualScreen screen = (VirtualScreen)luaObject;
            LuaScriptMgr.Push(L, screen.virtualHeight);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_width_s(IntPtr L)
    {
        try
        {
            // Static getters read VirtualScreen.width and its siblings directly and take nothing
            // from the stack.
            LuaScriptMgr.Push(L, VirtualScreen.width);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_height_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, VirtualScreen.height);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_xRatio_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, VirtualScreen.xRatio);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_yRatio_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, VirtualScreen.yRatio);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_virtualWidth(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name virtualWidth");
            }
            VirtualScreen screen = (VirtualScreen)luaObject;
            // The Lua number is narrowed from double to float before it is stored, so precision
            // beyond float is lost.
            screen.virtualWidth = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_virtualHeight(IntPtr L)
    {
        try
        {
            object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
            if (luaObject == null)
            {
                LuaDLL.luaL_error(L, "unknown member name virtualHeight");
            }
            VirtualScreen screen = (VirtualScreen)luaObject;
            screen.virtualHeight = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_width_s(IntPtr L)
    {
        try
        {
            // Static setters skip the target lookup but still read the new value from slot 3, the
            // same slot the instance setters use.
            VirtualScreen.width = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_height_s(IntPtr L)
    {
        try
        {
            VirtualScreen.height = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_xRatio_s(IntPtr L)
    {
        try
        {
            VirtualScreen.xRatio = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_yRatio_s(IntPtr L)
    {
        try
        {
            VirtualScreen.yRatio = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ComputeScreen(IntPtr L)
    {
        try
        {
            // Exactly one argument is required: the instance itself in slot 1. Nothing is pushed,
            // so 0 is returned.
            LuaScriptMgr.CheckArgsCount(L, 1);
            VirtualScreen screen = LuaScriptMgr.GetNetObject<VirtualScreen>(L, 1);
            screen.ComputeScreen();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ComputeVirtualScreen_s(IntPtr L)
    {
        try
        {
            // No arguments are accepted, since ComputeVirtualScreen is static and takes none;
            // nothing is returned to Lua.
            LuaScriptMgr.CheckArgsCount(L, 0);
            VirtualScreen.ComputeVirtualScreen();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetGuiScaleMatrix_s(IntPtr L)
    {
        try
        {
            // Same zero-argument check as ComputeVirtualScreen_s; SetGuiScaleMatrix returns
            // nothing to Lua.
            LuaScriptMgr.CheckArgsCount(L, 0);
            VirtualScreen.SetGuiScaleMatrix();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetRealRect_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            // Unboxing to Rect throws if slot 1 holds anything else, which the catch turns into a
            // Lua error.
            Rect virtualRect = (Rect)LuaScriptMgr.GetNetObject(L, 1);
            Rect realRect = VirtualScreen.GetRealRect(virtualRect);
            // The mapped Rect is boxed and pushed with PushValue as the single result this
            // callback returns.
            LuaScriptMgr.PushValue(L, (object)realRect);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
}
