/*
 * Exposes TextureTool.TextureScale.ThreadData to Lua as the library "ThreadData". __Register__
 * hands the method table regs and the property table fields to LuaScriptMgr.RegisterLib, and after
 * that Lua calls reach these static callbacks with the Lua state L. The constructor callback reads
 * two numbers. The getters and setters take the target object from stack slot 1 and move its start
 * and end members across. Each callback turns any .NET exception into a Lua error whose text is
 * "error:" followed by the message.
 */
using System;
using LuaInterface;

public class ThreadDataWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Lua scripts use the names "start" and "end". Each pairs a getter that pushes one result with
	/// a setter that pushes none.
	/// </summary>
	static LuaField[] fields =
	{
		new LuaField("start", get_start, set_start),
		new LuaField("end", get_end, set_end)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with exactly two arguments is accepted; any other count reports an
			// invalid-arguments error instead of building an object.
			if (count == 2)
			{
				// GetNumber yields a double and the int cast truncates toward zero, so
				// ThreadData.New(2.9, -1.5) builds the object with 2 and -1.
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				TextureTool.TextureScale.ThreadData obj = new TextureTool.TextureScale.ThreadData(arg0, arg1);
				LuaScriptMgr.PushObject(L, obj);
				// The return value is the number of results left on the Lua stack, here the one
				// pushed object.
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: TextureTool.TextureScale.ThreadData.New");
				return 0;
			}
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
		LuaScriptMgr.Push(L, typeof(TextureTool.TextureScale.ThreadData));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ThreadData", typeof(TextureTool.TextureScale.ThreadData), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_start(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name start");
			}

			TextureTool.TextureScale.ThreadData obj = (TextureTool.TextureScale.ThreadData)o;
			LuaScriptMgr.Push(L, obj.start);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_end(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name end");
			}

			TextureTool.TextureScale.ThreadData obj = (TextureTool.TextureScale.ThreadData)o;
			LuaScriptMgr.Push(L, obj.end);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_start(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name start");
			}

			TextureTool.TextureScale.ThreadData obj = (TextureTool.TextureScale.ThreadData)o;
			// Slot 3 holds the assigned value and slot 1 the object. The cast drops any fraction,
			// so obj.start = 10.8 stores 10.
			obj.start = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_end(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name end");
			}

			TextureTool.TextureScale.ThreadData obj = (TextureTool.TextureScale.ThreadData)o;
			obj.end = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
