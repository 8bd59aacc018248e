/// <summary>
/// Registers UnityEngine.GUILayoutOption with Lua under the name "GUILayoutOption" with no fields,
/// so scripts can look up its type but cannot create one, because New_s always raises a Lua error.
/// </summary>
public class GUILayoutOptionWrap
{ 
    public GUILayoutOptionWrap()
    {
    }
    
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)),
        new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)),
        new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__)),
    };
    
    private static LuaField[] fields = new LuaField[]
    {
    };
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(System.IntPtr L)
    {
        try
        {
            // Creation is refused for every argument list, since the argument count is never read.
            LuaInterface.LuaDLL.luaL_error(L, "GUILayoutOption class does not have a constructor function");
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
        return 0;
    }
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L)
    {
        // Pushes the System.Type of GUILayoutOption, the only thing this wrapper returns to Lua.
        LuaScriptMgr.Push(L, typeof(UnityEngine.GUILayoutOption));
        return 1;
    }
    
    public static void __Register__(System.IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "GUILayoutOption", typeof(UnityEngine.GUILayoutOption), regs, fields, typeof(object));
    }
}
