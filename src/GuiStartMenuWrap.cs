/*
 * Registers GuiStartMenu with Lua as a MonoBehaviour-derived library that exposes only type
 * queries and has no fields; its constructor entry always raises an error.
 */
using System;
using LuaInterface;

public class GuiStartMenuWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	static LuaField[] fields = new LuaField[0];
    
    /// <summary>
    /// Always raises a Lua error, because New_s cannot create this component from script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "GuiStartMenu class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(GuiStartMenu));
		return 1;
	}
	
    /// <summary>
    /// Gives UnityEngine.MonoBehaviour as the base type, and the field table is empty.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "GuiStartMenu", typeof(GuiStartMenu), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }    
}
