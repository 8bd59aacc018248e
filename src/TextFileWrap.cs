/*
 * Binds the TextFile type to Lua. __Register__ installs a library named TextFile: its regs table
 * supplies a one-argument constructor and type lookup, and its fields table sends reads and writes
 * of FileName and Content to the getter and setter callbacks. Every callback takes the Lua state,
 * reads its arguments by stack index and returns how many values it pushed. Managed exceptions are
 * caught and turned into Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class TextFileWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s share one callback, so both names return the same type
	/// object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("FileName", get_FileName, set_FileName),
		new LuaField("Content", get_Content, set_Content),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Exactly one argument is accepted, read as a string and passed to the TextFile
			// constructor; any other count raises a Lua error.
			if (count == 1)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				TextFile obj = new TextFile(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
				LuaDLL.luaL_error(L, "invalid arguments to method: TextFile.New");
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
		LuaScriptMgr.Push(L, typeof(TextFile));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextFile", typeof(TextFile), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FileName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name FileName");
			}

			TextFile obj = (TextFile)o;
			LuaScriptMgr.Push(L, obj.FileName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Content(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Content");
			}

			TextFile obj = (TextFile)o;
			LuaScriptMgr.Push(L, obj.Content);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FileName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name FileName");
			}

			TextFile obj = (TextFile)o;
			// Stack index 1 holds the target object and index 3 the assigned value; index 2 is not
			// read. Nothing is pushed, so the callback returns 0.
			obj.FileName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Content(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Content");
			}

			TextFile obj = (TextFile)o;
			obj.Content = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
}
