/*
 * Lua calls reach this class through the functions listed in regs and fields. Each one takes the
 * Lua state and returns how many results it pushed. Arguments are read from stack slots starting
 * at 1, and instance calls find the GameObject itself in slot 1. Overloads are chosen by the
 * argument count from lua_gettop and, for component calls, by the type in slot 2. A .NET exception
 * inside a call is reported to Lua as an error whose message starts with "error:".
 */
using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.GameObject for Lua under "GameObject" with its base Object: New (no
/// argument or a name), the static Find, GetComponent and AddComponent (by type name or System.Type),
/// and the name and transform properties.
/// </summary>
public class GameObjectWrap
{
	/// <summary>
	/// Entries ending in _s take no GameObject in slot 1. Both GetClassType names map to the same
	/// function.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Find_s", Find_s),
		new LuaMethod("GetComponent", GetComponent),
		new LuaMethod("AddComponent", AddComponent),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// name has a getter and a setter; transform is given no setter.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("name", get_name, set_name),
		new LuaField("transform", get_transform, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// The count picks the constructor: 0 makes an unnamed GameObject, and 1 uses slot 1 as
			// the name. For example, GameObject.New("Hero") takes the count == 1 branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.GameObject obj = new UnityEngine.GameObject();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GameObject obj = new UnityEngine.GameObject(arg0);
				LuaScriptMgr.Push(L, obj);
				return 1;
			}

			// Two or more arguments end up here.
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GameObject.New");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the Type object itself, not an instance, so Lua can hand it to the Type overloads
		// of GetComponent and AddComponent.
		LuaScriptMgr.Push(L, typeof(UnityEngine.GameObject));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameObject", typeof(UnityEngine.GameObject), regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find_s(IntPtr L)
	{
		try
		{
			// Exactly one argument, the name, is accepted, and whatever GameObject.Find returns is
			// pushed as the single result.
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetString(L, 1);
			UnityEngine.GameObject o = UnityEngine.GameObject.Find(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A count of 2 means the GameObject in slot 1 plus one argument. The string overload
			// is tested before the Type overload, so go:GetComponent("Camera") takes the first
			// branch and a Type from GetClassType takes the second.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(string)))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.Component o = obj.GetComponent(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(Type)))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
				UnityEngine.Component o = obj.GetComponent(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GameObject.GetComponent");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Uses the same two overloads in the same order as GetComponent and pushes the new
			// component.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(string)))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.Component o = obj.AddComponent(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(Type)))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
				UnityEngine.Component o = obj.AddComponent(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GameObject.AddComponent");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object the field is read from; a null there is reported as an
			// unknown member.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}

			UnityEngine.GameObject obj = (UnityEngine.GameObject)o;
			LuaScriptMgr.Push(L, obj.name);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_transform(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name transform");
			}

			UnityEngine.GameObject obj = (UnityEngine.GameObject)o;
			LuaScriptMgr.Push(L, obj.transform);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}

			UnityEngine.GameObject obj = (UnityEngine.GameObject)o;
			// The new value is read from slot 3.
			obj.name = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		// Returns 0 on both paths because a setter pushes no result.
		return 0;
	}
}
