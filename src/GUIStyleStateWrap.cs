/*
 * Exposes UnityEngine.GUIStyleState to Lua through static callbacks that read their arguments from
 * the Lua stack at L and push results back onto it. __Register__ passes the regs and fields tables
 * to LuaScriptMgr.RegisterLib, which binds them to the Lua name "GUIStyleState". Any exception is
 * turned into a Lua error with an "error:" prefix.
 */
using UnityEngine;
using System;
using LuaInterface;

public class GUIStyleStateWrap
{
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GUIStyleState", typeof(GUIStyleState), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance; any other argument count raises a
			// Lua error.
			if (count == 0)
			{
				GUIStyleState obj = new GUIStyleState();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}						
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUIStyleState.New");
			}
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(GUIStyleState));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background(IntPtr L)
	{
		try 
		{
			// Stack index 1 holds the target object; if it resolves to null, a Lua error naming
			// the member is raised.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}

			GUIStyleState obj = (GUIStyleState)o;
			LuaScriptMgr.Push(L, obj.background);
			// Returning 1 tells Lua that one value was pushed; the setters return 0 because they
			// push nothing.
			return 1;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textColor(IntPtr L)
	{
		try 
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textColor");
			}

			GUIStyleState obj = (GUIStyleState)o;
			LuaScriptMgr.Push(L, obj.textColor);
			return 1;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background(IntPtr L)
	{
		try 
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}

			GUIStyleState obj = (GUIStyleState)o;
			// The new value is read from stack index 3. If that value is not a Texture2D, the cast
			// throws and the catch block reports it as a Lua error.
			obj.background = (Texture2D)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textColor(IntPtr L)
	{
		try 
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textColor");
			}

			GUIStyleState obj = (GUIStyleState)o;
			// GetColor reads stack index 3 as a Color.
			obj.textColor = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	

	/// <summary>
	/// Both GetClassType names point to the same callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Pairs each Lua-visible property name with its getter and setter.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("background", get_background, set_background),
		new LuaField("textColor", get_textColor, set_textColor),
	};
}
