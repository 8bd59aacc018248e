/*
 * Exposes LuaEventHandler to Lua. __Register__ passes the regs method table and the fields
 * accessor table to LuaScriptMgr.RegisterLib under the name LuaEventHandler, with object as the
 * base type. Each callback reads its arguments from the Lua stack L, converts them with
 * LuaScriptMgr helpers, and returns the number of values it pushed. The handler member is read and
 * written through get_handler and set_handler, and handleEvent forwards an argument array to the
 * C# object.
 */
using System;
using LuaInterface;

public class LuaEventHandlerWrap
{
	public LuaEventHandlerWrap()
	{
	}

	/// <summary>
	/// Maps Lua-visible names to callbacks. New_s creates instances, and GetClassType and
	/// GetClassType_s share one callback that pushes the type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("handleEvent", new LuaInterface.LuaCSFunction(LuaEventHandlerWrap.handleEvent)),
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(LuaEventHandlerWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(LuaEventHandlerWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(LuaEventHandlerWrap.__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("handler", new LuaInterface.LuaCSFunction(LuaEventHandlerWrap.get_handler), new LuaInterface.LuaCSFunction(LuaEventHandlerWrap.set_handler))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs a handler. Any other count, such as
			// New_s(x), falls through to the Lua error below.
			if (num == 0)
			{
				LuaEventHandler o = new LuaEventHandler();
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaInterface.LuaEventHandler.New");
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(LuaEventHandler));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaEventHandler", typeof(LuaEventHandler), LuaEventHandlerWrap.regs, LuaEventHandlerWrap.fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_handler(System.IntPtr L)
	{
		try
		{
			// GetLuaObject resolves stack slot 1 to its C# instance. A null result raises the
			// member error before the cast.
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name handler");
			}
			LuaEventHandler luaEventHandler = (LuaEventHandler)luaObject;
			LuaScriptMgr.Push(L, luaEventHandler.handler);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_handler(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name handler");
			}
			LuaEventHandler luaEventHandler = (LuaEventHandler)luaObject;
			// The new handler is read from stack slot 3, while slot 1 holds the LuaEventHandler
			// being changed.
			luaEventHandler.handler = LuaScriptMgr.GetLuaFunction(L, 3);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int handleEvent(System.IntPtr L)
	{
		try
		{
			// Requires exactly two stack values: the handler in slot 1 and a Lua array in slot 2,
			// which GetArrayObject turns into the object[] passed on. Nothing is pushed, so zero
			// results are reported.
			LuaScriptMgr.CheckArgsCount(L, 2);
			LuaEventHandler netObject = LuaScriptMgr.GetNetObject<LuaEventHandler>(L, 1);
			object[] args = LuaScriptMgr.GetArrayObject<object>(L, 2);
			netObject.handleEvent(args);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}
}
