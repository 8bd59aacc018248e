/*
 * Exposes TextureTool.TextureScale to Lua as library TextureScale, with a parameterless
 * constructor, type lookup and four static scaling calls, and no fields. Point and Bilinear take a
 * Texture2D and two integers; BilinearScale and PointScale take one untyped argument. Each wrapper
 * checks the argument count before reading the stack, calls the static method, and returns 0
 * because no result is pushed.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TextureScaleWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Point_s", Point_s),
		new LuaMethod("Bilinear_s", Bilinear_s),
		new LuaMethod("BilinearScale_s", BilinearScale_s),
		new LuaMethod("PointScale_s", PointScale_s),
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

			if (count == 0)
			{
				TextureTool.TextureScale obj = new TextureTool.TextureScale();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
				LuaDLL.luaL_error(L, "invalid arguments to method: TextureTool.TextureScale.New");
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
		LuaScriptMgr.Push(L, typeof(TextureTool.TextureScale));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextureScale", typeof(TextureTool.TextureScale), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Point_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			Texture2D arg0 = (Texture2D)LuaScriptMgr.GetNetObject(L, 1);
			// The second and third arguments are cast to int, so fractions are dropped, e.g. 128.6
			// becomes 128.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			TextureTool.TextureScale.Point(arg0, arg1, arg2);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Bilinear_s(IntPtr L)
	{
		try
		{
			// Same layout as Point_s: one Texture2D and two integers, with exactly three arguments
			// required before any is read.
			LuaScriptMgr.CheckArgsCount(L, 3);
			Texture2D arg0 = (Texture2D)LuaScriptMgr.GetNetObject(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			TextureTool.TextureScale.Bilinear(arg0, arg1, arg2);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BilinearScale_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetVarObject reads the slot without a fixed target type, and the value is handed to
			// BilinearScale as a plain object; no type is checked here before the call.
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			TextureTool.TextureScale.BilinearScale(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PointScale_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// As with BilinearScale_s, the single argument is passed on as an untyped object.
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			TextureTool.TextureScale.PointScale(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
}
