/*
 * Lets Lua scripts create a Logic.GlobalEventHandler and add, remove and fire its handlers by
 * integer event id. A Lua function cannot be registered directly, so addEventHandler wraps it in
 * an EventHandler delegate and records that wrapper in a static list, keyed by owner, id and
 * function. delEventHandler takes the recorded wrapper back out of the list and passes that same
 * delegate instance to the removal, because a freshly built closure would not compare equal to the
 * one that was registered.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using Logic;


public class GlobalEventHandlerWrap
{
	/// <summary>
	/// Method table handed to RegisterLib; GetClassType is bound under two Lua names to the same
	/// callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("addEventHandler", addEventHandler),
		new LuaMethod("delEventHandler", delEventHandler),
		new LuaMethod("fireEvent", fireEvent),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// No fields are exposed, so an empty array is registered.
	/// </summary>
	static LuaField[] fields = new LuaField[0];

	private class LuaHandlerEntry
	{
		public object owner;
		public int id;
		public LuaFunction func;
		public EventHandler handler;
	}

	/// <summary>
	/// Shared by every owner. Within this class only TakeLuaHandler removes entries, so a wrapper
	/// that is added and never removed through delEventHandler stays in the list.
	/// </summary>
	static List<LuaHandlerEntry> luaHandlers = new List<LuaHandlerEntry>();

	/// <summary>
	/// Keeps the delegate built around a Lua function for an owner (a GlobalEventHandler or an
	/// EventHandlerGroup) and event id, so that removing the same function later finds it.
	/// </summary>
	internal static void KeepLuaHandler(object owner, int id, LuaFunction func, EventHandler handler)
	{
		luaHandlers.Add(new LuaHandlerEntry { owner = owner, id = id, func = func, handler = handler });
	}

	/// <summary>
	/// The delegate kept for this owner, event id and Lua function, taken off the list; null when
	/// none was kept.
	/// </summary>
	internal static EventHandler TakeLuaHandler(object owner, int id, LuaFunction func)
	{
		// Walks backwards so that RemoveAt cannot skip an entry and the latest match wins: if one
		// function was added twice for the same owner and id, the second wrapper comes back first.
		for (int i = luaHandlers.Count - 1; i >= 0; i--)
		{
			LuaHandlerEntry entry = luaHandlers[i];
			// The owner is matched by reference and the function with LuaFunction.Equals.
			if (entry.owner == owner && entry.id == id && entry.func.Equals(func))
			{
				luaHandlers.RemoveAt(i);
				return entry.handler;
			}
		}
		return null;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form exists; passing any argument makes New raise a Lua
			// error.
			if (count == 0)
			{
				Logic.GlobalEventHandler obj = new Logic.GlobalEventHandler();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Logic.GlobalEventHandler.New");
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
		LuaScriptMgr.Push(L, typeof(Logic.GlobalEventHandler));
		return 1;
	}
	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GlobalEventHandler", typeof(Logic.GlobalEventHandler), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addEventHandler(IntPtr L)
	{
		try
		{
			// Slot 1 is the target instance, slot 2 the event id and slot 3 the Lua function.
			LuaScriptMgr.CheckArgsCount(L, 3);
			Logic.GlobalEventHandler obj = LuaScriptMgr.GetNetObject<Logic.GlobalEventHandler>(L, 1);
			// The Lua number is truncated to int, so 4.9 becomes event id 4.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
			EventHandler arg1_d = null;

			// A null function skips the wrapping and the bookkeeping, and null is passed on as the
			// handler.
			if (arg1 != null)
			{
				arg1._AutoDispose = true;
				arg1_d = delegate(System.Object o0, System.EventArgs o1)
				{
					arg1.Call(new object[] { o0, o1 });
				};
				// Recorded before registration so that a later delEventHandler with the same
				// function can recover this exact delegate.
				KeepLuaHandler(obj, arg0, arg1, arg1_d);
			}

			obj.addEventHandler(arg0, arg1_d);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int delEventHandler(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			Logic.GlobalEventHandler obj = LuaScriptMgr.GetNetObject<Logic.GlobalEventHandler>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
			EventHandler arg1_d = null;

			if (arg1 != null)
			{
				arg1._AutoDispose = true;
				// Delegate equality compares target and method, and each closure has its own
				// target, so only the recorded wrapper can match what was registered.
				arg1_d = TakeLuaHandler(obj, arg0, arg1);
				if (arg1_d == null)
				{
					// When nothing was recorded, a new wrapper is passed instead; it equals no
					// delegate built by an earlier addEventHandler call.
					arg1_d = delegate(System.Object o0, System.EventArgs o1)
					{
						arg1.Call(new object[] { o0, o1 });
					};
				}
			}

			obj.delEventHandler(arg0, arg1_d);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int fireEvent(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			Logic.GlobalEventHandler obj = LuaScriptMgr.GetNetObject<Logic.GlobalEventHandler>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The sender may be any Lua value. Slot 4 must hold a .NET EventArgs, otherwise the
			// cast throws and the error is reported back to Lua.
			object arg1 = LuaScriptMgr.GetVarObject(L, 3);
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
