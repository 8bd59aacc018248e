/*
 * Lets Lua create BinaryFile objects from one string and read or write their FileName and Content.
 * RegisterLib receives both the method table and a field table that pairs each name with a getter
 * and a setter. Each accessor takes the target object from stack slot 1 and raises a Lua error if
 * it is null. Any .NET exception is sent back to Lua as an "error:" message.
 */
using System;
using LuaInterface;

public class BinaryFileWrap
{
	public BinaryFileWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("FileName", get_FileName, set_FileName),
		new LuaField("Content", get_Content, set_Content)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Exactly one argument is accepted, read as a Lua string and handed to the BinaryFile
			// constructor; any other count falls through to the error.
			if (count == 1)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				BinaryFile obj = new BinaryFile(arg0);
				LuaScriptMgr.PushObject(L, obj);
				
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: BinaryFile.New");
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
		LuaScriptMgr.Push(L, typeof(BinaryFile));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BinaryFile", typeof(BinaryFile), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FileName(IntPtr L)
	{
		object o = null;

		try
		{
            o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                 LuaDLL.luaL_error(L, "unknown member name FileName");
            }

            BinaryFile obj = (BinaryFile)o;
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
		object o = null;

		try
		{
            o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                 LuaDLL.luaL_error(L, "unknown member name Content");
            }

            BinaryFile obj = (BinaryFile)o;
			// Content is pushed with PushArray rather than PushObject, unlike FileName, which uses
			// Push.
			LuaScriptMgr.PushArray(L, obj.Content);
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
		object o = null;

		try
		{
            o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                 LuaDLL.luaL_error(L, "unknown member name FileName");
            }

            BinaryFile obj = (BinaryFile)o;

			// Slot 1 holds the object and slot 3 the new value; slot 2 is not read.
			obj.FileName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters return 0 because they push no result back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Content(IntPtr L)
	{
		object o = null;

		try
		{
            o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                 LuaDLL.luaL_error(L, "unknown member name Content");
            }

            BinaryFile obj = (BinaryFile)o;

			// The value in slot 3 is fetched as a .NET object and cast to byte[], so a value of
			// another type throws and ends in the catch below.
			obj.Content = (byte[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
