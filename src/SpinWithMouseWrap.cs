/*
 * Exposes SpinWithMouse to Lua, registered with MonoBehaviour as its base type, with two
 * read-write fields, target and speed, plus a type lookup. __Register__ passes regs and fields to
 * RegisterLib. When Lua reads a field, the get_ callback runs with the component in slot 1. When
 * Lua writes one, the set_ callback runs and takes the new value from slot 3. Lua cannot create
 * instances through this wrapper.
 */
using UnityEngine;
public class SpinWithMouseWrap {
    public SpinWithMouseWrap() {
    }
    public static LuaMethod[] regs = new LuaMethod[]{new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)), new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__))};
    private static LuaField[] fields = new LuaField[]{new LuaField("target", new LuaInterface.LuaCSFunction(get_target), new LuaInterface.LuaCSFunction(set_target)), new LuaField("speed", new LuaInterface.LuaCSFunction(get_speed), new LuaInterface.LuaCSFunction(set_speed))};
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(System.IntPtr L) {
        try {
            LuaInterface.LuaDLL.luaL_error(L, "SpinWithMouse class does not have a constructor function");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L) {
        LuaScriptMgr.Push(L, typeof(SpinWithMouse));
        return 1;
    }
    public static void __Register__(System.IntPtr L) {
        LuaScriptMgr.RegisterLib(L, "SpinWithMouse", typeof(SpinWithMouse), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_target(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name target");
            }
            SpinWithMouse spin = (SpinWithMouse)obj;
            LuaScriptMgr.Push(L, (UnityEngine.Object)spin.target);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_speed(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name speed");
            }
            SpinWithMouse spin = (SpinWithMouse)obj;
            LuaScriptMgr.Push(L, spin.speed);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_target(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name target");
            }
            SpinWithMouse spin = (SpinWithMouse)obj;
            spin.target = LuaScriptMgr.GetTransform(L, 3);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_speed(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name speed");
            }
            SpinWithMouse spin = (SpinWithMouse)obj;
            spin.speed = (float)LuaScriptMgr.GetNumber(L, 3);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
}
