/*
 * Exposes UICenterOnChild_NoStart to Lua by passing the callable entry points in regs and an empty
 * field table to LuaScriptMgr.RegisterLib. It registers them under the name
 * UICenterOnChild_NoStart, with UICenterOnChild as the parent type. Lua gets an instance through
 * New_s, which builds one only when it is called with no arguments. ResetScrollView takes the
 * instance from stack slot 1 and forwards the call to it.
 */
using System;
using LuaInterface;

// UICenterOnChild_NoStartWrap : UICenterOnChild_NoStart wrap class
public class UICenterOnChild_NoStartWrap
{
    /// <summary>
    /// GetClassType and GetClassType_s share one handler, so both names push the same Type.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[] {
        new LuaMethod("ResetScrollView", ResetScrollView),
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
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                UICenterOnChild_NoStart obj = new UICenterOnChild_NoStart();
                // The cast picks the Push overload for Unity objects, and returning 1 tells Lua
                // that one result was pushed.
                LuaScriptMgr.Push(L, (UnityEngine.Object)obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: UICenterOnChild_NoStart.New");
                return 0;
            }
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(UICenterOnChild_NoStart));
        return 1;
    }

    public static void __Register__(System.IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "UICenterOnChild_NoStart", typeof(UICenterOnChild_NoStart), regs, fields, typeof(UICenterOnChild));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResetScrollView(System.IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            UICenterOnChild_NoStart obj = LuaScriptMgr.GetNetObject<UICenterOnChild_NoStart>(L, 1);
            obj.ResetScrollView();
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
