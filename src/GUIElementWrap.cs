/// <summary>
/// Exposes UnityEngine.GUIElement to Lua. RegisterLib installs the HitTest and GetScreenRect
/// wrappers, plus creation and type lookup, under the name "GUIElement" with an empty field table.
/// Each method wrapper reads the target component from stack slot 1, chooses the Unity overload
/// from the argument count, with or without a Camera, and pushes its single result. As in the other
/// wrappers, caught exceptions become Lua errors and the error paths return 0.
/// </summary>
public class GUIElementWrap
{ 
    public GUIElementWrap()
    {
    }
    
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("HitTest", new LuaInterface.LuaCSFunction(HitTest)),
        new LuaMethod("GetScreenRect", new LuaInterface.LuaCSFunction(GetScreenRect)),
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
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            
            if (count == 0)
            {
                // A GUIElement is a component, so creation makes a new GameObject named
                // "GUIElement" and adds the component to it; only the zero-argument form is
                // accepted.
                UnityEngine.GUIElement obj = new UnityEngine.GameObject("GUIElement").AddComponent<UnityEngine.GUIElement>();
                LuaScriptMgr.Push(L, obj);
                return 1;
            }
            
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUIElement.New");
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
        // Pushes the System.Type of GUIElement, so Lua code can get the .NET type.
        LuaScriptMgr.Push(L, typeof(UnityEngine.GUIElement));
        return 1;
    }
    
    public static void __Register__(System.IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "GUIElement", typeof(UnityEngine.GUIElement), regs, fields, typeof(UnityEngine.Behaviour));
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int HitTest(System.IntPtr L)
    {
		try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            
            // The count includes the element in slot 1, so 2 means HitTest(position) and 3 means
            // HitTest(position, camera).
            if (count == 2)
            {
                UnityEngine.GUIElement obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIElement>(L, 1);
                UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
                bool o = obj.HitTest(arg0);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 3)
            {
                UnityEngine.GUIElement obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIElement>(L, 1);
                UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
                // The camera in slot 3 is cast to Camera, so an object of another .NET type throws
                // here and is reported by the catch.
                UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
                bool o = obj.HitTest(arg0,arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            
            // Any other count ends here, for example a call with only the element or with extra
            // arguments.
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUIElement.HitTest");
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
        }
        
        return 0;
    }
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetScreenRect(System.IntPtr L)
    {
		try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            
            // One argument is just the element, giving GetScreenRect(); a second argument is taken
            // as the Camera.
            if (count == 1)
            {
                UnityEngine.GUIElement obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIElement>(L, 1);
                UnityEngine.Rect o = obj.GetScreenRect();
                // Rect is a struct, and it is pushed with PushValue.
                LuaScriptMgr.PushValue(L, o);
                return 1;
            }
            else if (count == 2)
            {
                UnityEngine.GUIElement obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIElement>(L, 1);
                UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.Rect o = obj.GetScreenRect(arg0);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            }
            
            // Any count other than 1 or 2 ends here with a Lua error.
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUIElement.GetScreenRect");
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
        }
        
        return 0;
    }
}
