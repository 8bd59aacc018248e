/// <summary>
/// Exposes the static methods of UnityEngine.GUILayoutUtility to Lua scripts through LuaScriptMgr,
/// along with a constructor and a type query. __Register__ hands the regs table and the empty
/// fields table to LuaScriptMgr.RegisterLib under the name "GUILayoutUtility", and after that Lua
/// calls land in the static callbacks. Each call wrapper reads its arguments from the Lua stack at
/// L and picks an overload by argument count and type. It then calls Unity, pushes any result and
/// returns how many values it pushed. Every wrapper except __GetClassType__ catches any .NET
/// exception and reports it to Lua with luaL_error instead of letting it propagate.
/// </summary>
public class GUILayoutUtilityWrap {

    public GUILayoutUtilityWrap() {
    }
    /// <summary>
    /// Maps each Lua-visible name to its callback. GetClassType and GetClassType_s are both bound
    /// to __GetClassType__, and New_s is bound to __Create__, so renaming a callback means updating
    /// its entry here.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[] { new LuaMethod("BeginGroup_s", new LuaInterface.LuaCSFunction(BeginGroup_s)), new LuaMethod("EndGroup_s", new LuaInterface.LuaCSFunction(EndGroup_s)), new LuaMethod("GetRect_s", new LuaInterface.LuaCSFunction(GetRect_s)), new LuaMethod("GetLastRect_s", new LuaInterface.LuaCSFunction(GetLastRect_s)), new LuaMethod("GetAspectRect_s", new LuaInterface.LuaCSFunction(GetAspectRect_s)), new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)), new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__)) };
    /// <summary>
    /// Empty, so no fields or properties are registered for this type.
    /// </summary>
    private static LuaField[] fields = new LuaField[] {  };

    /// <summary>
    /// Builds a new GUILayoutUtility for Lua and pushes it as one result. Only a call with zero
    /// arguments is accepted; any argument at all, as in New_s(1), is reported as invalid
    /// arguments.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int __Create__(System.IntPtr L) {
        try {
            // lua_gettop returns the number of values on the stack, which here is the number of
            // arguments passed from Lua.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0) {
                UnityEngine.GUILayoutUtility obj = new UnityEngine.GUILayoutUtility();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            } else {
                // The return 0 after luaL_error only satisfies the C# return type; luaL_error
                // itself reports the failure to Lua.
                LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUILayoutUtility.New");
                return 0;
            }
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Pushes the System.Type of GUILayoutUtility as one result and ignores any arguments. Unlike
    /// the other callbacks, it has no try/catch around the push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int __GetClassType__(System.IntPtr L) {
        LuaScriptMgr.Push(L, typeof(UnityEngine.GUILayoutUtility));
        return 1;
    }

    /// <summary>
    /// Must run against a live Lua state before scripts can call GUILayoutUtility. typeof(object)
    /// is the base type passed to RegisterLib.
    /// </summary>
    public static void __Register__(System.IntPtr L) {
        LuaScriptMgr.RegisterLib(L, "GUILayoutUtility", typeof(UnityEngine.GUILayoutUtility), regs, fields, typeof(object));
    }

    /// <summary>
    /// Requires exactly one argument, reads it as a string and passes it to BeginGroup. Nothing is
    /// pushed, so it returns 0 results.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int BeginGroup_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 1);
            UnityEngine.GUILayoutUtility.BeginGroup(arg0);
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Mirrors BeginGroup_s: it takes exactly one string argument, forwards it to EndGroup and
    /// pushes no result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int EndGroup_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 1);
            UnityEngine.GUILayoutUtility.EndGroup(arg0);
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Chooses among the GetRect overloads by testing the argument count and the types from stack
    /// index 1, in a fixed order. The first branch that matches wins, so reordering branches can
    /// change which overload a call reaches. Every successful branch pushes the returned Rect with
    /// PushValue and returns 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetRect_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Exact-count branches accept only that many arguments. The options branches below
            // take whatever follows the leading values as a GUILayoutOption array.
            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(float))) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle))) {
                UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
                UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(float)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2)) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                UnityEngine.GUILayoutOption[] objs2 = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1, objs2);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(float), typeof(UnityEngine.GUIStyle))) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1, arg2);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2)) {
                UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
                UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.GUILayoutOption[] objs2 = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1, objs2);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(float), typeof(float), typeof(float))) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
                float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1, arg2, arg3);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(float), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3)) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
                UnityEngine.GUILayoutOption[] objs3 = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1, arg2, objs3);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(float), typeof(float), typeof(float)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4)) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
                float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
                UnityEngine.GUILayoutOption[] objs4 = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1, arg2, arg3, objs4);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(float), typeof(float), typeof(float), typeof(UnityEngine.GUIStyle))) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
                float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
                UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1, arg2, arg3, arg4);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(float), typeof(float), typeof(float), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 6, count - 5)) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
                float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
                UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
                UnityEngine.GUILayoutOption[] objs5 = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 6, count - 5);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetRect(arg0, arg1, arg2, arg3, arg4, objs5);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else {
                // Any argument combination that no branch above accepted ends here with an
                // invalid-arguments error.
                LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUILayoutUtility.GetRect");
                return 0;
            }
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Takes no arguments, since CheckArgsCount is given 0, and pushes the Rect from GetLastRect as
    /// one result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetLastRect_s(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 0);
            UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetLastRect();
            LuaScriptMgr.PushValue(L, o);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Follows the same dispatch pattern as GetRect_s, for GetAspectRect: the first matching branch
    /// in order is used, and each success pushes one Rect.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetAspectRect_s(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // With a single argument, the value is read as a number without a type check, unlike
            // the other branches.
            if (count == 1) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetAspectRect(arg0);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (LuaScriptMgr.CheckTypes(L, 1, typeof(float)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1)) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                UnityEngine.GUILayoutOption[] objs1 = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetAspectRect(arg0, objs1);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(UnityEngine.GUIStyle))) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetAspectRect(arg0, arg1);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else if (LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2)) {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.GUILayoutOption[] objs2 = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
                UnityEngine.Rect o = UnityEngine.GUILayoutUtility.GetAspectRect(arg0, arg1, objs2);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUILayoutUtility.GetAspectRect");
                return 0;
            }
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
