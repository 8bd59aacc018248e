/*
 * Exposes the RotateGameObject component to Lua under the name RotateGameObject, with
 * MonoBehaviour as its base. __Register__ hands both tables to LuaScriptMgr.RegisterLib. Each
 * field has a getter and a setter that both take the component from Lua stack slot 1. Getters push
 * one value and return 1; setters read the new value and return 0. Lua cannot construct the
 * component, and every callback turns a .NET exception into a Lua error.
 */
using System;
using LuaInterface;

public class RotateGameObjectWrap
{
	/// <summary>
	/// Lua-callable functions for the type. Both class-type names share one callback, so either
	/// returns the same Type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Lua-visible members are three float rotation speeds and the boolean local, each bound to its
	/// own getter and setter below.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("rot_speed_x", get_rot_speed_x, set_rot_speed_x),
		new LuaField("rot_speed_y", get_rot_speed_y, set_rot_speed_y),
		new LuaField("rot_speed_z", get_rot_speed_z, set_rot_speed_z),
		new LuaField("local", get_local, set_local),
	};

	/// <summary>
	/// Always raises a Lua error, because this component is not built from Lua. The catch only
	/// reformats a .NET exception with an "error:" prefix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try 
		{         
			LuaDLL.luaL_error(L, "RotateGameObject class does not have a constructor function");
		}
		catch(Exception e) 
		{	
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
	
	/// <summary>
	/// Pushes the System.Type of RotateGameObject and returns 1, the count of Lua results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(RotateGameObject));
		return 1;
	}

	/// <summary>
	/// regs and the private fields table reach Lua only through this call, which also names
	/// MonoBehaviour as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
    {      
		LuaScriptMgr.RegisterLib(L, "RotateGameObject", typeof(RotateGameObject), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rot_speed_x(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// The cast runs before the null test. A null passes through as null, but an object of
			// another type throws InvalidCastException, which the catch turns into an "error:" Lua
			// error.
			RotateGameObject obj = (RotateGameObject)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rot_speed_x");
			}

			LuaScriptMgr.Push(L, obj.rot_speed_x);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			// Returning 0 after the error claims no results; the success path returns 1 for the
			// single pushed value.
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rot_speed_y(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			RotateGameObject obj = (RotateGameObject)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rot_speed_y");
			}

			LuaScriptMgr.Push(L, obj.rot_speed_y);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rot_speed_z(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			RotateGameObject obj = (RotateGameObject)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rot_speed_z");
			}

			LuaScriptMgr.Push(L, obj.rot_speed_z);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_local(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			RotateGameObject obj = (RotateGameObject)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name local");
			}

			LuaScriptMgr.Push(L, obj.local);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rot_speed_x(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			RotateGameObject obj = (RotateGameObject)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rot_speed_x");
			}

			// Slot 3 holds the assigned value and slot 2 is not read. The Lua number is narrowed
			// to float, so a value such as 0.1 keeps only single precision.
			obj.rot_speed_x = (float)LuaScriptMgr.GetNumber(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rot_speed_y(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			RotateGameObject obj = (RotateGameObject)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rot_speed_y");
			}

			obj.rot_speed_y = (float)LuaScriptMgr.GetNumber(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rot_speed_z(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			RotateGameObject obj = (RotateGameObject)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rot_speed_z");
			}

			obj.rot_speed_z = (float)LuaScriptMgr.GetNumber(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_local(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			RotateGameObject obj = (RotateGameObject)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name local");
			}

			// GetBoolean converts slot 3 to the flag. The setter returns 0 because an assignment
			// yields no Lua results.
			obj.local = LuaScriptMgr.GetBoolean(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
}
