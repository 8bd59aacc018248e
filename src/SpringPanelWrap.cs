/*
 * Gives Lua access to SpringPanel through the static helper Begin_s, a static field current_s, and
 * the per-instance fields target, strength and onFinished. __Register__ passes regs and fields to
 * RegisterLib with MonoBehaviour as the base type. Instance accessors take the panel from slot 1,
 * static accessors ignore it, and every setter reads its value from slot 3. Lua cannot construct
 * panels here; it gets them from Begin_s or current_s. onFinished lets a Lua function be stored as
 * the panel's OnFinished delegate.
 */
using UnityEngine;
public class SpringPanelWrap {
    public SpringPanelWrap() {
    }
    /// <summary>
    /// Begin_s wraps the static SpringPanel.Begin. New_s maps to a callback that only reports an
    /// error.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]{new LuaMethod("Begin_s", new LuaInterface.LuaCSFunction(Begin_s)), new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)), new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__))};
    /// <summary>
    /// current_s maps to the static SpringPanel.current, and the other three entries are instance
    /// fields. All four entries have setters.
    /// </summary>
    private static LuaField[] fields = new LuaField[]{new LuaField("current_s", new LuaInterface.LuaCSFunction(get_current_s), new LuaInterface.LuaCSFunction(set_current_s)), new LuaField("target", new LuaInterface.LuaCSFunction(get_target), new LuaInterface.LuaCSFunction(set_target)), new LuaField("strength", new LuaInterface.LuaCSFunction(get_strength), new LuaInterface.LuaCSFunction(set_strength)), new LuaField("onFinished", new LuaInterface.LuaCSFunction(get_onFinished), new LuaInterface.LuaCSFunction(set_onFinished))};
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(System.IntPtr L) {
        try {
            LuaInterface.LuaDLL.luaL_error(L, "SpringPanel class does not have a constructor function");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L) {
        LuaScriptMgr.Push(L, typeof(SpringPanel));
        return 1;
    }
    public static void __Register__(System.IntPtr L) {
        LuaScriptMgr.RegisterLib(L, "SpringPanel", typeof(SpringPanel), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_current_s(System.IntPtr L) {
        try {
            LuaScriptMgr.Push(L, (UnityEngine.Object)SpringPanel.current);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_target(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name target");
            }
            SpringPanel panel = (SpringPanel)obj;
            LuaScriptMgr.Push(L, panel.target);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_strength(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name strength");
            }
            SpringPanel panel = (SpringPanel)obj;
            LuaScriptMgr.Push(L, panel.strength);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_onFinished(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name onFinished");
            }
            SpringPanel panel = (SpringPanel)obj;
            // The delegate is pushed as a plain object. A delegate set through set_onFinished
            // comes back as that wrapper lambda, not as the original Lua function.
            LuaScriptMgr.Push(L, (object)panel.onFinished);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_current_s(System.IntPtr L) {
        try {
            SpringPanel.current = (SpringPanel)LuaScriptMgr.GetNetObject(L, 3);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_target(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name target");
            }
            SpringPanel panel = (SpringPanel)obj;
            panel.target = LuaScriptMgr.GetVector3(L, 3);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_strength(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name strength");
            }
            SpringPanel panel = (SpringPanel)obj;
            // The Lua number is narrowed from double to float before it is stored, so precision
            // beyond float's is lost.
            panel.strength = (float)LuaScriptMgr.GetNumber(L, 3);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_onFinished(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name onFinished");
            }
            SpringPanel panel = (SpringPanel)obj;
            // If GetLuaFunction returns null for slot 3, the delegate is cleared. Otherwise the
            // function is wrapped in a SpringPanel.OnFinished lambda that calls it with no
            // arguments and ignores its results.
            LuaInterface.LuaFunction __func = LuaScriptMgr.GetLuaFunction(L, 3);
            if (__func == null) {
                panel.onFinished = null;
            } else {
                // The LuaFunction is flagged _AutoDispose before the lambda captures it. The
                // closure keeps a reference to the function for as long as the panel holds the
                // delegate.
                __func._AutoDispose = true;
                panel.onFinished = new SpringPanel.OnFinished(() => {
                    __func.Call(new object[0]);
                    return;
                } );
            }
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Begin_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 3);
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
            UnityEngine.Vector3 target = LuaScriptMgr.GetVector3(L, 2);
            float strength = (float)LuaScriptMgr.GetNumber(L, 3);
            SpringPanel panel = SpringPanel.Begin(go, target, strength);
            LuaScriptMgr.Push(L, (UnityEngine.Object)panel);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
}
