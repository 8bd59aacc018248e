/*
 * Binds the ScreenPaint component to Lua as ScreenPaint, with MonoBehaviour as its base, and
 * exposes five fields. The float fields screenX, screenY and size are converted through Lua
 * numbers. paintTexture and rt carry Unity texture objects. Every accessor takes the component
 * from stack slot 1, and a failed cast or any other exception becomes an "error:" Lua error. Lua
 * cannot create the component itself.
 */
using System;
using LuaInterface;

public class ScreenPaintWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Each entry ties a Lua member name to the getter and setter that read or write the matching
	/// ScreenPaint field.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("screenX", get_screenX, set_screenX),
		new LuaField("screenY", get_screenY, set_screenY),
		new LuaField("size", get_size, set_size),
		new LuaField("paintTexture", get_paintTexture, set_paintTexture),
		new LuaField("rt", get_rt, set_rt),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try 
		{         
			// Always raises an error, because ScreenPaint instances are not constructed from Lua.
			LuaDLL.luaL_error(L, "ScreenPaint class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(ScreenPaint));
		return 1;
	}

	/// <summary>
	/// Installs regs and fields on the given Lua state and names MonoBehaviour as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
    {      
		LuaScriptMgr.RegisterLib(L, "ScreenPaint", typeof(ScreenPaint), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_screenX(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// A null result passes the cast unchanged and is caught by the test below. A
			// non-ScreenPaint object throws during the cast and is reported by the catch.
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name screenX");
			}

			LuaScriptMgr.Push(L, obj.screenX);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			// No value was pushed, so 0 results are returned after the error.
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_screenY(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name screenY");
			}

			LuaScriptMgr.Push(L, obj.screenY);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name size");
			}

			LuaScriptMgr.Push(L, obj.size);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_paintTexture(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name paintTexture");
			}

			// Pushes the Texture reference held by the component, so the Lua side gets the same
			// object, not a copy of its pixels.
			LuaScriptMgr.Push(L, obj.paintTexture);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rt(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rt");
			}

			LuaScriptMgr.Push(L, obj.rt);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_screenX(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name screenX");
			}

			// Slot 3 is the assigned value. The Lua number is narrowed to float, so for example
			// 1.5 stays exact but very long decimals lose precision.
			obj.screenX = (float)LuaScriptMgr.GetNumber(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_screenY(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name screenY");
			}

			obj.screenY = (float)LuaScriptMgr.GetNumber(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name size");
			}

			obj.size = (float)LuaScriptMgr.GetNumber(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_paintTexture(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name paintTexture");
			}

			// GetNetObject returns the .NET object in slot 3. The cast to UnityEngine.Texture
			// throws for any other type, and the catch reports it as a Lua error.
			obj.paintTexture = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rt(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			ScreenPaint obj = (ScreenPaint)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rt");
			}

			// Same path as paintTexture, except the value must be a RenderTexture for the cast to
			// succeed.
			obj.rt = (UnityEngine.RenderTexture)LuaScriptMgr.GetNetObject(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
}
