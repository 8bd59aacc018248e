/*
 * Registers the two SendMessageOptions values with Lua under the name "SendMessageOptions", each
 * stored as its enum value cast to long.
 */
using System;
using LuaInterface;

public class SendMessageOptionsWrap
{
    static LuaEnum[] enums =
    {
        new LuaEnum("RequireReceiver",            (long)UnityEngine.SendMessageOptions.RequireReceiver),
        new LuaEnum("DontRequireReceiver",        (long)UnityEngine.SendMessageOptions.DontRequireReceiver),
    };
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "SendMessageOptions", enums);
    }
}
