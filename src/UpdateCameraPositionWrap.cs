/*
 * Exposes the UpdateCameraPosition type to Lua as a library named UpdateCameraPosition, with
 * MonoBehaviour given as its base type. Lua code can fetch the class type but cannot build an
 * instance, because New_s is bound to a callback that only raises a Lua error. __Register__ passes
 * the method table and an empty field table to RegisterLib.
 */
using System;
using UnityEngine;
using LuaInterface;
using LuaMethod = LuaInterface.LuaMethod;

public class UpdateCameraPositionWrap
{
    public UpdateCameraPositionWrap()
    {
    }

    public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
    };
    private static LuaField[] fields = new LuaField[0];

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
			// In the standard Lua API luaL_error does not return normally, so the return that
			// follows only satisfies the compiler.
			LuaDLL.luaL_error(L, "UpdateCameraPosition class does not have a constructor function");
 
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        // Pushes the System.Type itself as the single result, which is why the callback returns 1.
        LuaScriptMgr.Push(L, typeof(UpdateCameraPosition));
        return 1;
    }

	
    public static void __Register__(IntPtr L)
    {
		LuaScriptMgr.RegisterLib(L, "UpdateCameraPosition", typeof(UpdateCameraPosition), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
}
