/*
 * Exposes the static UIDigHole API to Lua with plain object as the base type and no properties.
 * Instance_s returns the object from UIDigHole.Instance. DigHole_s forwards to one of three
 * overloads, and OnResourceLoaded_s passes four converted arguments to UIDigHole.OnResourceLoaded.
 * Any exception is raised as a Lua error.
 */
using System;
using LuaInterface;

public class UIDigHoleWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Instance_s", Instance_s),
		new LuaMethod("DigHole_s", DigHole_s),
		new LuaMethod("OnResourceLoaded_s", OnResourceLoaded_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	/// <summary>
	/// Construction from Lua is refused: the call always raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIDigHole class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(UIDigHole));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDigHole", typeof(UIDigHole), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Instance_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UIDigHole o = UIDigHole.Instance();
			// The result is pushed with PushObject, without the UnityEngine.Object cast that the
			// component wrappers use.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DigHole_s(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count alone: 1 means a TextureData; 3 means a
			// UITexture, a GameObject and a bool; 5 means a UITexture and four ints. Types are not
			// checked first, so a wrong type fails in a cast or in the call and surfaces through
			// the catch block. Counts of 0, 2, 4 or more than 5 raise an invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				TextureData arg0 = (TextureData)LuaScriptMgr.GetNetObject(L, 1);
				UIDigHole.DigHole(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UITexture arg0 = (UITexture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				UIDigHole.DigHole(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 5)
			{
				UITexture arg0 = (UITexture)LuaScriptMgr.GetNetObject(L, 1);
				// The int cast truncates Lua numbers toward zero, so 12.9 becomes 12 and -3.5
				// becomes -3.
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
				System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				System.Int32 arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
				UIDigHole.DigHole(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIDigHole.DigHole");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResourceLoaded_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			// The first argument is cast from double to uint, and the third must resolve to a
			// System.Type through GetTypeObject.
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.Type arg2 = LuaScriptMgr.GetTypeObject(L, 3);
			UnityEngine.Object arg3 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 4);
			UIDigHole.OnResourceLoaded(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
