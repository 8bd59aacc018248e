/*
 * Binds the iTweenEvent MonoBehaviour to Lua. regs maps Lua names to static handlers for GetEvent
 * and for the Start, Play, Stop and OnDrawGizmos instance calls. fields pairs each exposed member
 * with a getter and, except for VERSION, a setter, and __Register__ passes both tables to
 * LuaScriptMgr.RegisterLib. Each handler reads its arguments from the Lua stack and returns how
 * many results it pushed. Most handlers wrap their work in try/catch and report any .NET exception
 * as a Lua error prefixed with "error:".
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class iTweenEventWrap
{
	/// <summary>
	/// Instance entries such as Play expect the iTweenEvent itself as argument 1, so a Lua call
	/// must pass the object first, as obj:Play() does. GetEvent_s takes no receiver.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetEvent_s", GetEvent_s),
		new LuaMethod("Start", Start),
		new LuaMethod("Play", Play),
		new LuaMethod("Stop", Stop),
		new LuaMethod("OnDrawGizmos", OnDrawGizmos),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// VERSION_s has a null setter, so it is read-only from Lua; every other entry can be both read
	/// and written.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("VERSION_s", get_VERSION_s, null),
		new LuaField("targetGO", get_targetGO, set_targetGO),
		new LuaField("tweenName", get_tweenName, set_tweenName),
		new LuaField("playAutomatically", get_playAutomatically, set_playAutomatically),
		new LuaField("delay", get_delay, set_delay),
		new LuaField("type", get_type, set_type),
		new LuaField("showIconInInspector", get_showIconInInspector, set_showIconInInspector),
		new LuaField("Values", get_Values, set_Values),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// New_s always raises a Lua error naming the class, so no iTweenEvent can be built
			// from Lua through this binding.
			LuaDLL.luaL_error(L, "iTweenEvent class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(iTweenEvent));
		// Unlike the other handlers, this one reads no arguments and has no try block.
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "iTweenEvent", typeof(iTweenEvent), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VERSION_s(IntPtr L)
	{
		try
		{
			// VERSION is read straight off the type, so this getter ignores any object on the
			// stack.
			LuaScriptMgr.Push(L, (string)iTweenEvent.VERSION);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_targetGO(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the iTweenEvent the field is read from. A null result means nothing
			// usable is there, and it is reported as an unknown member.
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name targetGO");
			}

			iTweenEvent obj = (iTweenEvent)o;
			// The value is cast to UnityEngine.Object to select the Push overload for engine
			// objects.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.targetGO);
		}
		catch(Exception e)
		{
			// A failed cast, such as a non-iTweenEvent in slot 1, lands here and is reported to
			// Lua as an error carrying the exception message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// One result, the field value, is left on the stack for Lua.
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenName");
			}

			iTweenEvent obj = (iTweenEvent)o;
			LuaScriptMgr.Push(L, (string)obj.tweenName);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playAutomatically(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playAutomatically");
			}

			iTweenEvent obj = (iTweenEvent)o;
			LuaScriptMgr.Push(L, (bool)obj.playAutomatically);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name delay");
			}

			iTweenEvent obj = (iTweenEvent)o;
			LuaScriptMgr.Push(L, (float)obj.delay);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}

			iTweenEvent obj = (iTweenEvent)o;
			// type is an enum, so PushEnum is used here instead of the plain Push overloads the
			// other getters use.
			LuaScriptMgr.PushEnum(L, obj.type);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showIconInInspector(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showIconInInspector");
			}

			iTweenEvent obj = (iTweenEvent)o;
			LuaScriptMgr.Push(L, (bool)obj.showIconInInspector);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Values(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Values");
			}

			iTweenEvent obj = (iTweenEvent)o;
			// Values goes through PushObject as a plain object, since it is a dictionary rather
			// than a primitive or an engine object.
			LuaScriptMgr.PushObject(L, (System.Object)obj.Values);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_targetGO(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name targetGO");
			}

			iTweenEvent obj = (iTweenEvent)o;
			// Setters read the new value from slot 3 and leave slot 2 unread, so the object must
			// sit at slot 1 and the value at slot 3.
			obj.targetGO = LuaScriptMgr.GetTransform(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name tweenName");
			}

			iTweenEvent obj = (iTweenEvent)o;
			obj.tweenName = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playAutomatically(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playAutomatically");
			}

			iTweenEvent obj = (iTweenEvent)o;
			obj.playAutomatically = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name delay");
			}

			iTweenEvent obj = (iTweenEvent)o;
			// The Lua number comes back as a double and is narrowed to float. For example, 0.1
			// becomes the nearest float, about 0.100000001.
			obj.delay = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}

			iTweenEvent obj = (iTweenEvent)o;
			// The number is cast straight to TweenType. For example, 2.7 truncates to 2 and maps
			// to whichever member has value 2. A value that no member holds is still stored,
			// because C# enum casts do not check range.
			obj.type = (iTweenEvent.TweenType)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showIconInInspector(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showIconInInspector");
			}

			iTweenEvent obj = (iTweenEvent)o;
			obj.showIconInInspector = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Values(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Values");
			}

			iTweenEvent obj = (iTweenEvent)o;
			// A non-dictionary argument throws InvalidCastException, which the catch reports. If
			// GetNetObject yields null, the cast succeeds and Values becomes null.
			obj.Values = (Dictionary<string, object>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEvent_s(IntPtr L)
	{
		try
		{	
			// Exactly two arguments are required: the GameObject in slot 1 and the string in slot
			// 2, passed in that order to iTweenEvent.GetEvent.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			iTweenEvent o = iTweenEvent.GetEvent( arg0, arg1);
			// The returned iTweenEvent is pushed as a UnityEngine.Object, giving one result.
			LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{	
			// Start, Play, Stop and OnDrawGizmos share this shape: exactly one argument, the
			// iTweenEvent, fetched as that type and called, with no result pushed.
			LuaScriptMgr.CheckArgsCount(L, 1);
			iTweenEvent obj = LuaScriptMgr.GetNetObject<iTweenEvent>(L, 1);
			obj.Start();
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{	
			LuaScriptMgr.CheckArgsCount(L, 1);
			iTweenEvent obj = LuaScriptMgr.GetNetObject<iTweenEvent>(L, 1);
			obj.Play();
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{	
			LuaScriptMgr.CheckArgsCount(L, 1);
			iTweenEvent obj = LuaScriptMgr.GetNetObject<iTweenEvent>(L, 1);
			obj.Stop();
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrawGizmos(IntPtr L)
	{
		try
		{	
			LuaScriptMgr.CheckArgsCount(L, 1);
			iTweenEvent obj = LuaScriptMgr.GetNetObject<iTweenEvent>(L, 1);
			// Calling OnDrawGizmos from Lua runs it immediately, in addition to any call Unity
			// makes itself.
			obj.OnDrawGizmos();
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
