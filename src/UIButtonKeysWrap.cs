/// <summary>
/// Exposes the UIButtonKeys component to Lua scripts. __Register__ passes RegisterLib the method
/// table regs and the property table fields, and names UIKeyNavigation as the base type. Each table
/// entry binds a Lua name to a static callback. The callback receives the Lua state pointer, reads
/// its arguments from the Lua stack and returns how many results it pushed. The property getters
/// and setters read the target component from stack slot 1, and the setters take the new value from
/// slot 3. An exception inside a callback is caught and reported to Lua through luaL_error, so it
/// does not travel back into the native caller.
/// </summary>
public class UIButtonKeysWrap {
    public UIButtonKeysWrap() {
    }
    /// <summary>
    /// "New_s" runs __Create__. "GetClassType" and "GetClassType_s" both point to one callback, so
    /// either name returns the same type object.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]{new LuaMethod("Upgrade", new LuaInterface.LuaCSFunction(Upgrade)), new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)), new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__))};
    /// <summary>
    /// Each LuaField pairs a Lua-visible property name with a getter that runs on read and a setter
    /// that runs on assignment. The five names here match the component's five neighbour
    /// properties.
    /// </summary>
    private static LuaField[] fields = new LuaField[]{new LuaField("selectOnClick", new LuaInterface.LuaCSFunction(get_selectOnClick), new LuaInterface.LuaCSFunction(set_selectOnClick)), new LuaField("selectOnUp", new LuaInterface.LuaCSFunction(get_selectOnUp), new LuaInterface.LuaCSFunction(set_selectOnUp)), new LuaField("selectOnDown", new LuaInterface.LuaCSFunction(get_selectOnDown), new LuaInterface.LuaCSFunction(set_selectOnDown)), new LuaField("selectOnLeft", new LuaInterface.LuaCSFunction(get_selectOnLeft), new LuaInterface.LuaCSFunction(set_selectOnLeft)), new LuaField("selectOnRight", new LuaInterface.LuaCSFunction(get_selectOnRight), new LuaInterface.LuaCSFunction(set_selectOnRight))};
    /// <summary>
    /// MonoPInvokeCallback marks the method as a target that native Lua code calls back into, which
    /// runtimes that compile ahead of time need to know.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(System.IntPtr L) {
        try {
            // lua_gettop gives the number of arguments on the stack. Only a call with no arguments
            // creates an object: New() succeeds, while New(x) skips the branch and reaches the
            // error below.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 0) {
                // Builds a new GameObject named "UIButtonKeys" and attaches the component. The
                // component, not the GameObject, is what goes back to Lua.
                UIButtonKeys keys = new UnityEngine.GameObject("UIButtonKeys").AddComponent<UIButtonKeys>();
                // The cast to UnityEngine.Object selects the Push overload for Unity objects.
                LuaScriptMgr.Push(L, (UnityEngine.Object)keys);
                // Tells Lua that one result, the new component, is on the stack.
                return 1;
            }
            // Reports a wrong argument count to the Lua caller as an error.
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UIButtonKeys.New");
        } catch (System.Exception e) {
            // The exception text gets the prefix "error:" and is raised as a Lua error, so script
            // code sees the failure message.
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L) {
        // Pushes the System.Type of UIButtonKeys so that scripts can ask for the class type.
        LuaScriptMgr.Push(L, typeof(UIButtonKeys));
        return 1;
    }
    public static void __Register__(System.IntPtr L) {
        // Registers the library under the global name "UIButtonKeys". Lua code can use that name
        // only after this call has run on the same state.
        LuaScriptMgr.RegisterLib(L, "UIButtonKeys", typeof(UIButtonKeys), regs, fields, typeof(UIKeyNavigation));
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_selectOnClick(System.IntPtr L) {
        try {
            // Slot 1 holds the object whose property is read. A null result is reported as an
            // unknown member name.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnClick");
            }
            // If slot 1 holds an object of another type, the cast throws, and the catch turns that
            // into a Lua error.
            UIButtonKeys keys = (UIButtonKeys)obj;
            // The neighbour is pushed as a UnityEngine.Object, in the same way as in __Create__.
            LuaScriptMgr.Push(L, (UnityEngine.Object)keys.selectOnClick);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // Getters push exactly one value.
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_selectOnUp(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnUp");
            }
            UIButtonKeys keys = (UIButtonKeys)obj;
            LuaScriptMgr.Push(L, (UnityEngine.Object)keys.selectOnUp);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_selectOnDown(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnDown");
            }
            UIButtonKeys keys = (UIButtonKeys)obj;
            LuaScriptMgr.Push(L, (UnityEngine.Object)keys.selectOnDown);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_selectOnLeft(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnLeft");
            }
            UIButtonKeys keys = (UIButtonKeys)obj;
            LuaScriptMgr.Push(L, (UnityEngine.Object)keys.selectOnLeft);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_selectOnRight(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnRight");
            }
            UIButtonKeys keys = (UIButtonKeys)obj;
            LuaScriptMgr.Push(L, (UnityEngine.Object)keys.selectOnRight);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_selectOnClick(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnClick");
            }
            UIButtonKeys keys = (UIButtonKeys)obj;
            // Slot 3 holds the value being assigned. Anything that is not a UIButtonKeys makes the
            // cast throw. A null reference casts to null and is stored as the neighbour.
            keys.selectOnClick = (UIButtonKeys)LuaScriptMgr.GetNetObject(L, 3);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // Setters push nothing, so they report zero results.
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_selectOnUp(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnUp");
            }
            UIButtonKeys keys = (UIButtonKeys)obj;
            // Same slot layout as the selectOnClick setter: the target is in slot 1 and the new
            // neighbour in slot 3.
            keys.selectOnUp = (UIButtonKeys)LuaScriptMgr.GetNetObject(L, 3);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_selectOnDown(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnDown");
            }
            UIButtonKeys keys = (UIButtonKeys)obj;
            keys.selectOnDown = (UIButtonKeys)LuaScriptMgr.GetNetObject(L, 3);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_selectOnLeft(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnLeft");
            }
            UIButtonKeys keys = (UIButtonKeys)obj;
            keys.selectOnLeft = (UIButtonKeys)LuaScriptMgr.GetNetObject(L, 3);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_selectOnRight(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name selectOnRight");
            }
            UIButtonKeys keys = (UIButtonKeys)obj;
            keys.selectOnRight = (UIButtonKeys)LuaScriptMgr.GetNetObject(L, 3);
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Upgrade(System.IntPtr L) {
        try {
            // Checks the argument count against 1. The only argument is the component itself, as
            // in keys:Upgrade().
            LuaScriptMgr.CheckArgsCount(L, 1);
            // The generic GetNetObject reads slot 1 as a UIButtonKeys.
            UIButtonKeys keys = LuaScriptMgr.GetNetObject<UIButtonKeys>(L, 1);
            // The work is done by the component's own Upgrade method. Nothing is pushed, so the
            // callback returns 0 results.
            keys.Upgrade();
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
}
