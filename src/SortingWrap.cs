/*
 * Publishes five named integer constants, None 0 through Custom 4, to Lua as the Sorting library.
 */
using UnityEngine;
public class SortingWrap {
    public SortingWrap() {
    }
    private static LuaEnum[] enums = new LuaEnum[]{new LuaEnum("None", 0), new LuaEnum("Alphabetic", 1), new LuaEnum("Horizontal", 2), new LuaEnum("Vertical", 3), new LuaEnum("Custom", 4)};
    public static void __Register__(System.IntPtr L) {
        LuaScriptMgr.RegisterLib(L, "Sorting", enums);
    }
}
