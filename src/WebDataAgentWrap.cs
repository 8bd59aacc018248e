/*
 * Exposes the WebDataAgent component to Lua scripts. __Register__ binds the regs table under the
 * Lua name "WebDataAgent", with MonoBehaviour as its base type. Each callback reads its arguments
 * from the Lua stack by position, calls the matching C# member and returns how many values it
 * pushed. Exceptions become Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class WebDataAgentWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s both map to __GetClassType__, so either name returns the
	/// same type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("getInstance_s", getInstance_s),
		new LuaMethod("GetWebData", GetWebData),
		new LuaMethod("PostWebData", PostWebData),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// The array is empty, so Lua sees no fields or properties on this type.
	/// </summary>
	private static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			// Every call to New_s raises a Lua error instead of creating an object.
			LuaDLL.luaL_error(L, "WebDataAgent class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(WebDataAgent));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WebDataAgent", typeof(WebDataAgent), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int getInstance_s(IntPtr L)
    {
        try
        {
            // A call with any argument fails this count check.
            LuaScriptMgr.CheckArgsCount(L, 0);
            WebDataAgent o = WebDataAgent.getInstance();
            // The cast gives the agent the static type UnityEngine.Object, which decides the Push
            // overload used.
            LuaScriptMgr.Push(L, (UnityEngine.Object)o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetWebData(IntPtr L)
    {
        try
        {
            // Slot 1 holds the agent, then a string, a number narrowed to float, a function and a
            // table.
            LuaScriptMgr.CheckArgsCount(L, 5);
            WebDataAgent obj = LuaScriptMgr.GetNetObject<WebDataAgent>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
            LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
            LuaTable arg3 = LuaScriptMgr.GetLuaTable(L, 5);
            obj.GetWebData(arg0, arg1, arg2, arg3);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PostWebData(IntPtr L)
    {
        try
        {
            // Slot 1 holds the agent, then three strings, a number narrowed to float, a function
            // and a table, forwarded in that order.
            LuaScriptMgr.CheckArgsCount(L, 7);
            WebDataAgent obj = LuaScriptMgr.GetNetObject<WebDataAgent>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            string arg1 = LuaScriptMgr.GetLuaString(L, 3);
            string arg2 = LuaScriptMgr.GetLuaString(L, 4);
            float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
            LuaFunction arg4 = LuaScriptMgr.GetLuaFunction(L, 6);
            LuaTable arg5 = LuaScriptMgr.GetLuaTable(L, 7);
            obj.PostWebData(arg0, arg1, arg2, arg3, arg4, arg5);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
