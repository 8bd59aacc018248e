/*
 * Exposes DCEvent's static event-reporting methods to Lua as a library named DCEvent. Each
 * callback reads its arguments from the Lua stack, calls the matching DCEvent overload and returns
 * no values. Several callbacks resolve overloads themselves: they count arguments with lua_gettop,
 * and where two overloads share an argument count, CheckTypes decides whether the second slot
 * holds a Dictionary<string, string> or a plain string. Dictionaries are fetched with GetNetObject
 * and cast, so Lua must pass an existing CLR dictionary rather than a Lua table. Any exception
 * becomes a Lua error prefixed with "error:".
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class DCEventWrap
{
	/// <summary>
	/// Every entry is a static callback that Lua calls without a self argument.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("onEventBeforeLogin_s", onEventBeforeLogin_s), 
		new LuaMethod("onEventCount_s", onEventCount_s), 
		new LuaMethod("onEvent_s", onEvent_s), 
		new LuaMethod("onEventDuration_s", onEventDuration_s), 
		new LuaMethod("onEventBegin_s", onEventBegin_s), 
		new LuaMethod("onEventEnd_s", onEventEnd_s), 
		new LuaMethod("dicToMap_s", dicToMap_s), 
		new LuaMethod("New_s", __Create__), 
		new LuaMethod("GetClassType", __GetClassType__), 
		new LuaMethod("GetClassType_s", __GetClassType__), 
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Only a zero-argument call builds an instance; DCEvent.New(x) raises the
			// invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DCEvent obj = new DCEvent();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCEvent.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(DCEvent));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// object is named as the base type here, whereas DCAgent is registered with MonoBehaviour.
		LuaScriptMgr.RegisterLib(L, "DCEvent", typeof(DCEvent), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onEventBeforeLogin_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			string eventId = LuaScriptMgr.GetLuaString(L, 1);
			// A CLR object of another type at index 2 fails this cast, and the catch turns that
			// into a Lua error.
			Dictionary<string, string> args = (Dictionary<string, string>)LuaScriptMgr.GetNetObject(L, 2);
			// The Lua double is truncated toward zero into long, e.g. 12.8 becomes 12.
			long value = (long)LuaScriptMgr.GetNumber(L, 3);
			DCEvent.onEventBeforeLogin(eventId,args,value);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onEventCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string eventId = LuaScriptMgr.GetLuaString(L, 1);
			// Truncation toward zero means 3.9 is counted as 3.
			int value = (int)LuaScriptMgr.GetNumber(L, 2);
			DCEvent.onEventCount(eventId,value);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onEvent_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With a single argument, no type check is made and the event is sent by id alone.
			if (count == 1)
			{
				string eventId = LuaScriptMgr.GetLuaString(L, 1);
				DCEvent.onEvent(eventId);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(Dictionary<string, string>)))
			{
				string eventId = LuaScriptMgr.GetString(L, 1);
				Dictionary<string, string> args = (Dictionary<string, string>)LuaScriptMgr.GetNetObject(L, 2);
				DCEvent.onEvent(eventId,args);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string)))
			{
				string eventId = LuaScriptMgr.GetString(L, 1);
				string v = LuaScriptMgr.GetString(L, 2);
				DCEvent.onEvent(eventId,v);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCEvent.onEvent");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onEventDuration_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With two arguments, no type check is made: index 2 is read as the long duration.
			if (count == 2)
			{
				string eventId = LuaScriptMgr.GetLuaString(L, 1);
				long value = (long)LuaScriptMgr.GetNumber(L, 2);
				DCEvent.onEventDuration(eventId,value);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(Dictionary<string, string>), typeof(long)))
			{
				string eventId = LuaScriptMgr.GetString(L, 1);
				Dictionary<string, string> args = (Dictionary<string, string>)LuaScriptMgr.GetNetObject(L, 2);
				long value = (long)LuaScriptMgr.GetNumber(L, 3);
				DCEvent.onEventDuration(eventId,args,value);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(long)))
			{
				string eventId = LuaScriptMgr.GetString(L, 1);
				string appendValue = LuaScriptMgr.GetString(L, 2);
				long value = (long)LuaScriptMgr.GetNumber(L, 3);
				DCEvent.onEventDuration(eventId,appendValue,value);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCEvent.onEventDuration");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onEventBegin_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// onEventBegin picks its overload by argument count alone, with no CheckTypes. One
			// argument means an id, two add a dictionary, and three add an appended string after
			// the dictionary.
			if (count == 1)
			{
				string eventId = LuaScriptMgr.GetLuaString(L, 1);
				DCEvent.onEventBegin(eventId);
				return 0;
			}
			else if (count == 2)
			{
				string eventId = LuaScriptMgr.GetLuaString(L, 1);
				// A CLR object of another type at index 2 fails this cast and is reported as a Lua
				// error.
				Dictionary<string, string> args = (Dictionary<string, string>)LuaScriptMgr.GetNetObject(L, 2);
				DCEvent.onEventBegin(eventId,args);
				return 0;
			}
			else if (count == 3)
			{
				string eventId = LuaScriptMgr.GetLuaString(L, 1);
				Dictionary<string, string> args = (Dictionary<string, string>)LuaScriptMgr.GetNetObject(L, 2);
				string appendValue = LuaScriptMgr.GetLuaString(L, 3);
				DCEvent.onEventBegin(eventId,args,appendValue);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCEvent.onEventBegin");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onEventEnd_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument ends the event by id alone; two pass an appended string, read from
			// index 2.
			if (count == 1)
			{
				string eventId = LuaScriptMgr.GetLuaString(L, 1);
				DCEvent.onEventEnd(eventId);
				return 0;
			}
			else if (count == 2)
			{
				string eventId = LuaScriptMgr.GetLuaString(L, 1);
				string appendValue = LuaScriptMgr.GetLuaString(L, 2);
				DCEvent.onEventEnd(eventId,appendValue);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCEvent.onEventEnd");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dicToMap_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The single argument must be a CLR Dictionary<string, string>; a CLR object of
			// another type fails the cast and raises a Lua error.
			Dictionary<string, string> args = (Dictionary<string, string>)LuaScriptMgr.GetNetObject(L, 1);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
