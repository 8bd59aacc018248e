/*
 * Registers the four UpdateCondition members with Lua as name/value pairs in a library named
 * UpdateCondition; there are no methods or fields, only this enum table.
 */
using System;
using LuaInterface;

public class UpdateConditionWrap
{
    public UpdateConditionWrap()
    {
    }

    private static LuaEnum[] enums = new LuaEnum[]{
        new LuaEnum("OnStart", UpdateCondition.OnStart),
        new LuaEnum("OnUpdate", UpdateCondition.OnUpdate),
        new LuaEnum("OnLateUpdate", UpdateCondition.OnLateUpdate),
        new LuaEnum("OnFixedUpdate", UpdateCondition.OnFixedUpdate),
    };

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "UpdateCondition", enums);
    }
}
