/*
 * Registers UICenterOnClick with Lua under that name, with MonoBehaviour as the parent type and an
 * empty field table. The only working entries are the type lookups, because New_s reports an error
 * instead of creating an instance.
 */
using System;
using LuaInterface;

// UICenterOnClickWrap : UICenterOnClick wrap class
public class UICenterOnClickWrap
{
    public static LuaMethod[] regs = new LuaMethod[] {
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__)
    };

    private static LuaField[] fields = new LuaField[] {
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(System.IntPtr L)
    {
        try
        {
            // The component is not created from Lua, so construction requests end in this error.
            LuaDLL.luaL_error(L, "UICenterOnClick class does not have a constructor function");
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
        LuaScriptMgr.Push(L, typeof(UICenterOnClick));
        return 1;
    }

    public static void __Register__(System.IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "UICenterOnClick", typeof(UICenterOnClick), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
}
