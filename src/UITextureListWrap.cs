/*
 * Binds the UITextureList component into Lua under the name UITextureList, with MonoBehaviour as
 * its base type. Scripts get one working method, Get, which looks up a texture by a string and
 * pushes the result. They also get read and write access to the list and nameList collections.
 * Field callbacks take the target from stack slot 1, and setters read the new value from slot 3.
 * Any .NET exception in a callback is reported as a Lua error prefixed with error:, and
 * construction from Lua is refused.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class UITextureListWrap
{
	/// <summary>
	/// Get is the only method that forwards to the component. New_s only raises an error, and both
	/// GetClassType names share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Get", new LuaCSFunction(UITextureListWrap.Get)),
		new LuaMethod("New_s", new LuaCSFunction(UITextureListWrap._CreateUITextureList)),
		new LuaMethod("GetClassType", new LuaCSFunction(UITextureListWrap.GetClassType)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(UITextureListWrap.GetClassType))
	};

	/// <summary>
	/// Both collections are exposed with a getter and a setter, so a script can replace either one
	/// without touching the other.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("list", new LuaCSFunction(UITextureListWrap.get_list), new LuaCSFunction(UITextureListWrap.set_list)),
		new LuaField("nameList", new LuaCSFunction(UITextureListWrap.get_nameList), new LuaCSFunction(UITextureListWrap.set_nameList))
	};

	/// <summary>
	/// Always raises a Lua error with a fixed message and pushes nothing, so New_s cannot create a
	/// UITextureList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUITextureList(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.luaL_error(L, "UITextureList class does not have a constructor function");
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UITextureList));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UITextureList", typeof(UITextureList), UITextureListWrap.regs, UITextureListWrap.fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_list(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name list");
			}
			UITextureList uITextureList = (UITextureList)luaObject;
			// Both collection getters use PushObject, not the Push used for Get's texture result.
			LuaScriptMgr.PushObject(L, uITextureList.list);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameList(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nameList");
			}
			UITextureList uITextureList = (UITextureList)luaObject;
			LuaScriptMgr.PushObject(L, uITextureList.nameList);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_list(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name list");
			}
			UITextureList uITextureList = (UITextureList)luaObject;
			// Replaces the whole collection. The value in slot 3 must be a List<Texture>, or the
			// cast throws and the catch raises a Lua error. set_nameList does the same with
			// Dictionary<string, int>.
			uITextureList.list = (List<UnityEngine.Texture>)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameList(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nameList");
			}
			UITextureList uITextureList = (UITextureList)luaObject;
			uITextureList.nameList = (Dictionary<string, int>)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly the target plus one string. Whatever UITextureList.Get returns for
			// that string is pushed unchanged as the single result.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UITextureList textureList = LuaScriptMgr.GetNetObject<UITextureList>(L, 1);
			string luaString = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Texture texture = textureList.Get(luaString);
			LuaScriptMgr.Push(L, texture);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}
}
