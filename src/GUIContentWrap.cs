/// <summary>
/// Exposes UnityEngine.GUIContent to Lua scripts. __Register__ passes the regs method table and the
/// fields accessor table to LuaScriptMgr.RegisterLib under the name "GUIContent", and each entry
/// points at one of the static callbacks below. __Create__ picks a GUIContent constructor from the
/// count and types of the Lua arguments. The getter and setter pairs read and write text, image and
/// tooltip on the object in stack slot 1, or the static GUIContent.none. Every callback turns a
/// caught .NET exception into a Lua error with luaL_error, and its return value is the number of
/// results it left on the Lua stack.
/// </summary>
public class GUIContentWrap
{ 
    public GUIContentWrap()
    {
    }
    
    /// <summary>
    /// GetClassType and GetClassType_s share one callback, so both names push the same Type object.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)),
        new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)),
        new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__)),
    };
    
    /// <summary>
    /// Each LuaField pairs a member name with a getter and a setter callback; none_s maps to the
    /// static GUIContent.none rather than to a member of an instance.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("none_s", new LuaInterface.LuaCSFunction(get_none_s), new LuaInterface.LuaCSFunction(set_none_s)),
        new LuaField("text", new LuaInterface.LuaCSFunction(get_text), new LuaInterface.LuaCSFunction(set_text)),
        new LuaField("image", new LuaInterface.LuaCSFunction(get_image), new LuaInterface.LuaCSFunction(set_image)),
        new LuaField("tooltip", new LuaInterface.LuaCSFunction(get_tooltip), new LuaInterface.LuaCSFunction(set_tooltip)),
    };
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(System.IntPtr L)
    {
        try
        {
            // The argument count, together with the argument types, selects the constructor
            // overload.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            
            if (count == 0)
            {
                UnityEngine.GUIContent obj = new UnityEngine.GUIContent();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent)))
            {
                // With one argument the branches test GUIContent, then Texture, then string, and
                // the first match wins, so reordering them changes which constructor an argument
                // passing more than one check would get.
                UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
                UnityEngine.GUIContent obj = new UnityEngine.GUIContent(arg0);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture)))
            {
                UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
                UnityEngine.GUIContent obj = new UnityEngine.GUIContent(arg0);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
            {
                string arg0 = LuaScriptMgr.GetString(L, 1);
                UnityEngine.GUIContent obj = new UnityEngine.GUIContent(arg0);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(string)))
            {
                // Two arguments are accepted as texture then string, string then texture, or two
                // strings, and each order has its own branch and constructor.
                UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
                string arg1 = LuaScriptMgr.GetString(L, 2);
                UnityEngine.GUIContent obj = new UnityEngine.GUIContent(arg0, arg1);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(UnityEngine.Texture)))
            {
                string arg0 = LuaScriptMgr.GetString(L, 1);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.GUIContent obj = new UnityEngine.GUIContent(arg0, arg1);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string)))
            {
                string arg0 = LuaScriptMgr.GetString(L, 1);
                string arg1 = LuaScriptMgr.GetString(L, 2);
                UnityEngine.GUIContent obj = new UnityEngine.GUIContent(arg0, arg1);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 3)
            {
                // Three arguments are read as string, texture, string with no type check, so a
                // second argument of another .NET type fails at the cast and the catch reports it
                // as a Lua error.
                string arg0 = LuaScriptMgr.GetString(L, 1);
                UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
                string arg2 = LuaScriptMgr.GetString(L, 3);
                UnityEngine.GUIContent obj = new UnityEngine.GUIContent(arg0, arg1, arg2);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            
            // Reached only when no branch matched, for example a call with four arguments.
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUIContent.New");
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
        // Returned only on the error paths, telling Lua that no results were pushed.
        return 0;
    }
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L)
    {
        // Pushes the System.Type itself, so Lua code can get the .NET type of GUIContent.
        LuaScriptMgr.Push(L, typeof(UnityEngine.GUIContent));
        return 1;
    }
    
    public static void __Register__(System.IntPtr L)
    {
        // The callbacks are private, so Lua reaches them only through the regs and fields tables
        // passed here.
        LuaScriptMgr.RegisterLib(L, "GUIContent", typeof(UnityEngine.GUIContent), regs, fields, typeof(object));
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_none_s(System.IntPtr L)
    {
		try
        {
            // Static getter: nothing is read from the stack, and only GUIContent.none is pushed.
            LuaScriptMgr.PushObject(L, UnityEngine.GUIContent.none);
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
        return 1;
    }
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_text(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            // Slot 1 holds the object the member is read from; a null result is reported with the
            // member name in the message.
            o = LuaScriptMgr.GetLuaObject(L, 1);
            
			if(o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name text");
			}
			
			// The cast throws if slot 1 holds some other .NET type, and the catch turns that into
			// a Lua error instead of letting the exception cross into Lua.
			UnityEngine.GUIContent obj = (UnityEngine.GUIContent)o;
			LuaScriptMgr.Push(L, obj.text);
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
        return 1;
    }
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_image(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            // Same pattern as get_text, but pushes the image texture.
            o = LuaScriptMgr.GetLuaObject(L, 1);
            
			if(o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name image");
			}
			
			UnityEngine.GUIContent obj = (UnityEngine.GUIContent)o;
			LuaScriptMgr.Push(L, obj.image);
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
        return 1;
    }
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tooltip(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            // Same pattern as get_text, but pushes the tooltip string.
            o = LuaScriptMgr.GetLuaObject(L, 1);
            
			if(o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tooltip");
			}
			
			UnityEngine.GUIContent obj = (UnityEngine.GUIContent)o;
			LuaScriptMgr.Push(L, obj.tooltip);
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
        return 1;
    }

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_none_s(System.IntPtr L)
    {
		try
        {
            // In a field write the new value is in slot 3; slot 1 is not read because none is
            // static.
            UnityEngine.GUIContent.none = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
        }
        
        // Setters push nothing, so they return 0 whether or not the write succeeded.
        return 0;
    }
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_text(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);                
			
			if(o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name text");
			}
			
			UnityEngine.GUIContent obj = (UnityEngine.GUIContent)o;
			// Slot 1 is the target object and slot 3 the new text.
			obj.text = LuaScriptMgr.GetString(L, 3);
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
        }
        
        return 0;
    }
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_image(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);                
			
			if(o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name image");
			}
			
			UnityEngine.GUIContent obj = (UnityEngine.GUIContent)o;
			// The new value is cast to Texture, so assigning an object of another .NET type fails
			// in the cast and reaches the catch.
			obj.image = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
        }
        
        return 0;
    }
    
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tooltip(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);                
			
			if(o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tooltip");
			}
			
			UnityEngine.GUIContent obj = (UnityEngine.GUIContent)o;
			// Same pattern as set_text, writing the tooltip string from slot 3.
			obj.tooltip = LuaScriptMgr.GetString(L, 3);
        }
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
        }
        
        return 0;
    }
}
