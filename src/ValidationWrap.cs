/*
 * Registers the seven Validation members with Lua as name/value pairs in a library named
 * Validation, each under the same name as its C# member; no methods or fields are exposed, only
 * this enum table.
 */
using System;
using LuaInterface;

public class ValidationWrap
{
    public ValidationWrap()
    {
    }

    private static LuaEnum[] enums = new LuaEnum[]{
        new LuaEnum("None", Validation.None),
        new LuaEnum("Integer", Validation.Integer),
        new LuaEnum("Float", Validation.Float),
        new LuaEnum("Alphanumeric", Validation.Alphanumeric),
        new LuaEnum("Username", Validation.Username),
        new LuaEnum("Name", Validation.Name),
        new LuaEnum("Filename", Validation.Filename),
    };

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "Validation", enums);
    }
}
