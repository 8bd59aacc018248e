/*
 * Publishes the two ShadowProjection values to Lua under the name "ShadowProjection" through
 * RegisterLib.
 */
using System;
using LuaInterface;

public class ShadowProjectionWrap
{
    private static LuaEnum[] enums = new LuaEnum[]
    {
        new LuaEnum("CloseFit", UnityEngine.ShadowProjection.CloseFit),
        new LuaEnum("StableFit", UnityEngine.ShadowProjection.StableFit),
    };

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "ShadowProjection", enums);
    }
}
