/*
 * Exposes the ScreenPaste component to Lua as ScreenPaste, with MonoBehaviour as its base. Its
 * only field, maskTexture, is read and written through a getter and setter that take the component
 * from stack slot 1. Lua cannot construct it, and any exception becomes an "error:" Lua error.
 */
using System;
using LuaInterface;

public class ScreenPasteWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("maskTexture", get_maskTexture, set_maskTexture),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try 
		{         
			LuaDLL.luaL_error(L, "ScreenPaste class does not have a constructor function");
		}
		catch(Exception e) 
		{	
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ScreenPaste));
		return 1;
	}

	public static void __Register__(IntPtr L)
    {      
		LuaScriptMgr.RegisterLib(L, "ScreenPaste", typeof(ScreenPaste), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maskTexture(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// The cast precedes the null test. Only a wrong type throws here; null continues to
			// the check below.
			ScreenPaste obj = (ScreenPaste)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maskTexture");
			}

			LuaScriptMgr.Push(L, obj.maskTexture);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maskTexture(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			ScreenPaste obj = (ScreenPaste)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maskTexture");
			}

			// The value in slot 3 must be a UnityEngine.Texture, or the cast throws and the catch
			// raises a Lua error instead of assigning.
			obj.maskTexture = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
}
