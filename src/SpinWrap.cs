/*
 * Makes the Spin component usable from Lua with two read-write fields, rotationsPerSecond as a
 * Vector3 and ignoreTimeScale as a boolean, plus the instance method ApplyDelta. __Register__
 * hands regs and fields to RegisterLib with MonoBehaviour as the base type. Field getters take the
 * component from slot 1 and push one value. Setters take the component from slot 1 and the new
 * value from slot 3, and push nothing. New_s only raises an error, so Lua can use Spin components
 * it gets elsewhere but cannot create them.
 */
using UnityEngine;
public class SpinWrap {
    public SpinWrap() {
    }
    /// <summary>
    /// ApplyDelta is the only instance method. GetClassType and GetClassType_s share one callback,
    /// so the type can be reached under both names.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]{new LuaMethod("ApplyDelta", new LuaInterface.LuaCSFunction(ApplyDelta)), new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)), new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__))};
    private static LuaField[] fields = new LuaField[]{new LuaField("rotationsPerSecond", new LuaInterface.LuaCSFunction(get_rotationsPerSecond), new LuaInterface.LuaCSFunction(set_rotationsPerSecond)), new LuaField("ignoreTimeScale", new LuaInterface.LuaCSFunction(get_ignoreTimeScale), new LuaInterface.LuaCSFunction(set_ignoreTimeScale))};
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(System.IntPtr L) {
        try {
            LuaInterface.LuaDLL.luaL_error(L, "Spin class does not have a constructor function");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L) {
        LuaScriptMgr.Push(L, typeof(Spin));
        return 1;
    }
    public static void __Register__(System.IntPtr L) {
        LuaScriptMgr.RegisterLib(L, "Spin", typeof(Spin), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_rotationsPerSecond(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name rotationsPerSecond");
            }
            Spin spin = (Spin)obj;
            LuaScriptMgr.Push(L, spin.rotationsPerSecond);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_ignoreTimeScale(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
            }
            Spin spin = (Spin)obj;
            LuaScriptMgr.Push(L, spin.ignoreTimeScale);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_rotationsPerSecond(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name rotationsPerSecond");
            }
            Spin spin = (Spin)obj;
            // GetVector3 converts the Lua value in slot 3 into a Vector3, which replaces the whole
            // field rather than single components.
            spin.rotationsPerSecond = LuaScriptMgr.GetVector3(L, 3);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_ignoreTimeScale(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
            }
            Spin spin = (Spin)obj;
            spin.ignoreTimeScale = LuaScriptMgr.GetBoolean(L, 3);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int ApplyDelta(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            Spin spin = LuaScriptMgr.GetNetObject<Spin>(L, 1);
            float delta = (float)LuaScriptMgr.GetNumber(L, 2);
            spin.ApplyDelta(delta);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
}
