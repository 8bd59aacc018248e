/*
 * Publishes the four SkinQuality values, Auto, Bone1, Bone2 and Bone4, to Lua under the name
 * "SkinQuality" when __Register__ runs.
 */
using System;
using LuaInterface;

public class SkinQualityWrap
{
    private static LuaEnum[] enums = new LuaEnum[]
    {
        new LuaEnum("Auto", UnityEngine.SkinQuality.Auto),
        new LuaEnum("Bone1", UnityEngine.SkinQuality.Bone1),
        new LuaEnum("Bone2", UnityEngine.SkinQuality.Bone2),
        new LuaEnum("Bone4", UnityEngine.SkinQuality.Bone4),
    };

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "SkinQuality", enums);
    }
}
