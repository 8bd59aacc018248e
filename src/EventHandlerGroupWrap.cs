/*
 * Exposes Logic.EventHandlerGroup to Lua scripts through a table of named static callbacks that
 * __Register__ hands to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua
 * stack, calls the matching group method and returns how many results it pushed back. Exceptions
 * are turned into Lua errors with an "error:" prefix. Lua functions given as handlers are wrapped
 * in System.EventHandler closures. addEventHandler stores each wrapper with
 * GlobalEventHandlerWrap.KeepLuaHandler so that delEventHandler can fetch the same delegate
 * instance to remove.
 */
using System;
using LuaInterface;

public class EventHandlerGroupWrap
{
	/// <summary>
	/// The Lua names map to the callbacks below; GetClassType and GetClassType_s both reach the
	/// same callback, and New_s builds a new instance.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("AddEvent", AddEvent),
		new LuaMethod("hasEvent", hasEvent),
		new LuaMethod("addEventHandler", addEventHandler),
		new LuaMethod("delEventHandler", delEventHandler),
		new LuaMethod("fireEvent", fireEvent),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// GlobalHandler has a null getter, so Lua can assign this field but not read it.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("GlobalHandler", null, set_GlobalHandler),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor overload is chosen by argument count and then by the type of the
			// single argument; anything else raises a Lua error.
			if (count == 0)
			{
				Logic.EventHandlerGroup obj = new Logic.EventHandlerGroup();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type)))
			{
				System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 1);
				Logic.EventHandlerGroup obj = new Logic.EventHandlerGroup(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Logic.GlobalEventHandler)))
			{
				Logic.GlobalEventHandler arg0 = (Logic.GlobalEventHandler)LuaScriptMgr.GetNetObject(L, 1);
				Logic.EventHandlerGroup obj = new Logic.EventHandlerGroup(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Logic.EventHandlerGroup.New");
			}
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		// Zero results are returned here only after an error has been raised.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Logic.EventHandlerGroup));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EventHandlerGroup", typeof(Logic.EventHandlerGroup), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GlobalHandler(System.IntPtr L)
	{
		try
		{

			// On a field assignment the target object is in stack slot 1 and the new value is in
			// slot 3.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
				LuaDLL.luaL_error(L, "unknown member name GlobalHandler");

			Logic.EventHandlerGroup o = (Logic.EventHandlerGroup)obj;
			o.GlobalHandler = (Logic.GlobalEventHandler)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is picked by the second argument: a number selects the int overload and
			// a Type selects the Type overload.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Logic.EventHandlerGroup), typeof(int)))
			{
				Logic.EventHandlerGroup o = LuaScriptMgr.GetNetObject<Logic.EventHandlerGroup>(L, 1);
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				o.AddEvent(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Logic.EventHandlerGroup), typeof(System.Type)))
			{
				Logic.EventHandlerGroup o = LuaScriptMgr.GetNetObject<Logic.EventHandlerGroup>(L, 1);
				System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 2);
				o.AddEvent(arg0);
				return 0;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: EventHandlerGroup.AddEvent");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int hasEvent(System.IntPtr L)
	{
		try
		{
			// hasEvent pushes one boolean back to Lua, so it returns 1.
			LuaScriptMgr.CheckArgsCount(L, 2);
			Logic.EventHandlerGroup obj = LuaScriptMgr.GetNetObject<Logic.EventHandlerGroup>(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.hasEvent(arg0);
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
	static int addEventHandler(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			Logic.EventHandlerGroup obj = LuaScriptMgr.GetNetObject<Logic.EventHandlerGroup>(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// If slot 3 holds no Lua function, a null handler is passed on unchanged.
			System.EventHandler arg1 = null;

			if (func != null)
			{
				func._AutoDispose = true;
				// The closure forwards the sender and event args to the Lua function as its two
				// arguments.
				arg1 = (param0, param1) =>
				{
					func.Call(new object[] { param0, param1 });
				};
				// The wrapper is stored under the group, the event id and the Lua function, so a
				// later delEventHandler with the same three values can get back this exact
				// delegate.
				GlobalEventHandlerWrap.KeepLuaHandler(obj, arg0, func, arg1);
			}

			obj.addEventHandler(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int delEventHandler(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			Logic.EventHandlerGroup obj = LuaScriptMgr.GetNetObject<Logic.EventHandlerGroup>(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			System.EventHandler arg1 = null;

			if (func != null)
			{
				func._AutoDispose = true;
				// Removal needs the same delegate instance that was added, so the stored wrapper
				// is taken out first, and a new one is built only when none was stored.
				arg1 = GlobalEventHandlerWrap.TakeLuaHandler(obj, arg0, func);
				if (arg1 == null)
				{
					arg1 = (param0, param1) =>
					{
						func.Call(new object[] { param0, param1 });
					};
				}
			}

			obj.delEventHandler(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int fireEvent(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			Logic.EventHandlerGroup obj = LuaScriptMgr.GetNetObject<Logic.EventHandlerGroup>(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The sender may be any Lua value, but slot 4 is cast to System.EventArgs, and a
			// failed cast ends up in the catch as a Lua error.
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			System.EventArgs arg2 = (System.EventArgs)LuaScriptMgr.GetNetObject(L, 4);
			obj.fireEvent(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
