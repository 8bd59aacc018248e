/*
 * Exposes TextureTool.TextureOperater to Lua as library TextureOperater, with a parameterless
 * constructor, type lookup and two static texture operations. The empty fields table gives it no
 * readable or writable members. Each static wrapper checks the argument count, reads its arguments
 * from the Lua stack in order, calls the matching static method and pushes nothing back.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TextureOperaterWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("TexModByCircle_s", TexModByCircle_s),
		new LuaMethod("TexCrash_s", TexCrash_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	private static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance; any other count raises a Lua
			// error.
			if (count == 0)
			{
				TextureTool.TextureOperater obj = new TextureTool.TextureOperater();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
				LuaDLL.luaL_error(L, "invalid arguments to method: TextureTool.TextureOperater.New");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(TextureTool.TextureOperater));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextureOperater", typeof(TextureTool.TextureOperater), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TexModByCircle_s(IntPtr L)
	{
		try
		{
			// Exactly four arguments are required: a Texture2D followed by three numbers narrowed
			// to float, passed to TexModByCircle in stack order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			Texture2D arg0 = (Texture2D)LuaScriptMgr.GetNetObject(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
			TextureTool.TextureOperater.TexModByCircle(arg0, arg1, arg2, arg3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TexCrash_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			// Both textures must cast to Texture2D; a failing cast throws and is reported through
			// the catch as a Lua error.
			Texture2D arg0 = (Texture2D)LuaScriptMgr.GetNetObject(L, 1);
			Texture2D arg1 = (Texture2D)LuaScriptMgr.GetNetObject(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
			TextureTool.TextureOperater.TexCrash(arg0, arg1, arg2, arg3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
}
