/*
 * Binds UICenterOnChild to Lua. regs holds the callable methods, and fields pairs each Lua-visible
 * property with a getter and a setter. __Register__ passes both tables to
 * LuaScriptMgr.RegisterLib, with MonoBehaviour as the parent type. Every accessor takes the
 * component from stack slot 1, and setters read the new value from slot 3. Callback setters wrap a
 * Lua function in a C# delegate that forwards its arguments, so C# code that fires onFinished or
 * onCenter runs Lua. Each handler catches exceptions and reports them through luaL_error with an
 * "error:" prefix.
 */
using System;
using LuaInterface;

// UICenterOnChildWrap : UICenterOnChild wrap class
public class UICenterOnChildWrap
{
    /// <summary>
    /// Lua calls these by name on a UICenterOnChild value, and New_s and both GetClassType names
    /// map to the static helpers below.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[] {
        new LuaMethod("Recenter", Recenter),
        new LuaMethod("CenterOn", CenterOn),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__)
    };

    /// <summary>
    /// centeredObject has a null setter, so Lua can only read it.
    /// </summary>
    private static LuaField[] fields = new LuaField[] {
        new LuaField("springStrength", get_springStrength, set_springStrength),
        new LuaField("nextPageThreshold", get_nextPageThreshold, set_nextPageThreshold),
        new LuaField("onFinished", get_onFinished, set_onFinished),
        new LuaField("onCenter", get_onCenter, set_onCenter),
        new LuaField("centeredObject", get_centeredObject, null),
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(System.IntPtr L)
    {
        try
        {
            // New_s always reports an error here, so Lua cannot construct this component through
            // the binding.
            LuaDLL.luaL_error(L, "UICenterOnChild class does not have a constructor function");
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L)
    {
        // Pushes the System.Type of UICenterOnChild as the single result.
        LuaScriptMgr.Push(L, typeof(UICenterOnChild));
        return 1;
    }

    public static void __Register__(System.IntPtr L)
    {
        // Registration makes the regs and fields tables visible in Lua under the name
        // UICenterOnChild. Both arrays must be initialized first, and the static field
        // initializers guarantee this before this static method runs.
        LuaScriptMgr.RegisterLib(L, "UICenterOnChild", typeof(UICenterOnChild), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_springStrength(System.IntPtr L)
    {
        try
        {
            // Slot 1 holds the component that the Lua script indexed, and a null there is reported
            // as an unknown member rather than as a bad object.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name springStrength");
            }

            UICenterOnChild o = (UICenterOnChild)obj;
            // Returning 1 below tells Lua that the pushed value is the single result.
            LuaScriptMgr.Push(L, o.springStrength);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_nextPageThreshold(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name nextPageThreshold");
            }

            UICenterOnChild o = (UICenterOnChild)obj;
            LuaScriptMgr.Push(L, o.nextPageThreshold);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_onFinished(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onFinished");
            }

            UICenterOnChild o = (UICenterOnChild)obj;
            // The cast to object selects the general Push overload for the delegate.
            LuaScriptMgr.Push(L, (object)o.onFinished);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_onCenter(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onCenter");
            }

            UICenterOnChild o = (UICenterOnChild)obj;
            LuaScriptMgr.Push(L, (object)o.onCenter);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_centeredObject(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name centeredObject");
            }

            UICenterOnChild o = (UICenterOnChild)obj;
            // The cast to UnityEngine.Object selects the Push overload for Unity objects.
            LuaScriptMgr.Push(L, (UnityEngine.Object)o.centeredObject);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_springStrength(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name springStrength");
            }

            UICenterOnChild o = (UICenterOnChild)obj;
            // The number at slot 3 is narrowed to float, and setters return 0 because they push
            // nothing back.
            o.springStrength = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_nextPageThreshold(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name nextPageThreshold");
            }

            UICenterOnChild o = (UICenterOnChild)obj;
            // Like springStrength, the value comes from slot 3 and is cast to float, with no range
            // check applied here.
            o.nextPageThreshold = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_onFinished(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onFinished");
            }

            UICenterOnChild o = (UICenterOnChild)obj;
            // When GetLuaFunction yields null, the callback is cleared. Otherwise the LuaFunction
            // is captured by a parameterless lambda that calls it with an empty argument array
            // each time onFinished fires.
            LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);

            if (arg0 == null)
            {
                o.onFinished = null;
            }
            else
            {
                arg0._AutoDispose = true;
                o.onFinished = () =>
                    {
                        // Each invocation allocates a new empty array for the call.
                        arg0.Call(new object[0]);
                    };
            }
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_onCenter(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onCenter");
            }

            UICenterOnChild o = (UICenterOnChild)obj;
            // Follows the same pattern as onFinished, but the delegate takes a GameObject and
            // passes it to the Lua function as its single argument. Assigning replaces any earlier
            // callback rather than adding to it.
            LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);

            if (arg0 == null)
            {
                o.onCenter = null;
            }
            else
            {
                arg0._AutoDispose = true;
                o.onCenter = (UnityEngine.GameObject p0) =>
                    {
                        // p0 is whatever GameObject UICenterOnChild passes, forwarded unchanged.
                        arg0.Call(new object[] { p0 });
                    };
            }
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Recenter(System.IntPtr L)
    {
        try
        {
            // Exactly one argument, the component itself, is required, and Recenter pushes
            // nothing, so it returns 0.
            LuaScriptMgr.CheckArgsCount(L, 1);
            UICenterOnChild obj = LuaScriptMgr.GetNetObject<UICenterOnChild>(L, 1);
            obj.Recenter();
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CenterOn(System.IntPtr L)
    {
        try
        {
            // Two arguments are required: the component at slot 1 and the Transform to center on
            // at slot 2, which GetTransform converts before CenterOn is called.
            LuaScriptMgr.CheckArgsCount(L, 2);
            UICenterOnChild obj = LuaScriptMgr.GetNetObject<UICenterOnChild>(L, 1);
            UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 2);
            obj.CenterOn(arg0);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
