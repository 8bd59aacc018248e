/*
 * Exposes UISpriteAnimation to Lua scripts: __Register__ hands the method table regs and the
 * property table fields to LuaScriptMgr.RegisterLib under the Lua name UISpriteAnimation, with
 * MonoBehaviour as base type, so it must run before scripts touch the class. Each getter and
 * setter takes the instance from stack slot 1 and moves one value between the Lua stack and the C#
 * member. Each method wrapper checks the argument count, fetches the instance and forwards the
 * call. Every wrapper turns a caught .NET exception into a Lua error prefixed with "error:", and
 * the int it returns is the number of values it left on the Lua stack.
 */
using System;
using LuaInterface;
public class UISpriteAnimationWrap
{
	public UISpriteAnimationWrap() {}
	/// <summary>
	/// Methods callable from Lua: GetClassType is listed under two names bound to the same
	/// function, and New_s maps to __Create__, which only reports an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("RebuildSpriteList", new LuaCSFunction(RebuildSpriteList)),
		new LuaMethod("Play", new LuaCSFunction(Play)),
		new LuaMethod("Pause", new LuaCSFunction(Pause)),
		new LuaMethod("ResetToBeginning", new LuaCSFunction(ResetToBeginning)),
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__)),
	};

	/// <summary>
	/// Getter and setter pairs for properties; frames and isPlaying have null setters, so Lua has
	/// no write path for them.
	/// </summary>
	static LuaField[] fields = new LuaField[]{
		new LuaField("frames", new LuaCSFunction(get_frames), null),
		new LuaField("framesPerSecond", new LuaCSFunction(get_framesPerSecond), new LuaCSFunction(set_framesPerSecond)),
		new LuaField("namePrefix", new LuaCSFunction(get_namePrefix), new LuaCSFunction(set_namePrefix)),
		new LuaField("loop", new LuaCSFunction(get_loop), new LuaCSFunction(set_loop)),
		new LuaField("isPlaying", new LuaCSFunction(get_isPlaying), null),
	};

	/// <summary>
	/// Stands behind New_s: UISpriteAnimation cannot be built from Lua, so this call reports an
	/// error instead of pushing an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UISpriteAnimation class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the Type object itself as the single return value.
		LuaScriptMgr.Push(L, typeof(UISpriteAnimation));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registration ties both tables to one Lua name; a member missing from regs or fields is
		// not reachable from scripts.
		LuaScriptMgr.RegisterLib(L, "UISpriteAnimation", typeof(UISpriteAnimation), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frames(IntPtr L)
	{
		try
		{
			// Slot 1 holds the instance; a null result is reported as an unknown member name for
			// frames.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name frames");
			}

			UISpriteAnimation obj = (UISpriteAnimation)o;
			LuaScriptMgr.Push(L, obj.frames);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// A getter returns 1 because it pushed exactly one value.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_framesPerSecond(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name framesPerSecond");
			}

			UISpriteAnimation obj = (UISpriteAnimation)o;
			LuaScriptMgr.Push(L, obj.framesPerSecond);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_namePrefix(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name namePrefix");
			}

			UISpriteAnimation obj = (UISpriteAnimation)o;
			LuaScriptMgr.Push(L, obj.namePrefix);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loop(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name loop");
			}

			UISpriteAnimation obj = (UISpriteAnimation)o;
			LuaScriptMgr.Push(L, obj.loop);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPlaying(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isPlaying");
			}

			UISpriteAnimation obj = (UISpriteAnimation)o;
			LuaScriptMgr.Push(L, obj.isPlaying);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_framesPerSecond(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name framesPerSecond");
			}

			UISpriteAnimation obj = (UISpriteAnimation)o;
			// The new value is read from slot 3; the Lua number is truncated toward zero by the
			// cast, so 12.9 becomes 12 and -2.5 becomes -2.
			obj.framesPerSecond = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters return 0 because they push nothing back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_namePrefix(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name namePrefix");
			}

			UISpriteAnimation obj = (UISpriteAnimation)o;
			// The string in slot 3 becomes the new prefix.
			obj.namePrefix = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loop(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name loop");
			}

			UISpriteAnimation obj = (UISpriteAnimation)o;
			// Slot 3 is read as a boolean for the new loop setting.
			obj.loop = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RebuildSpriteList(IntPtr L)
	{
		try
		{
			// The only argument is the instance, so Lua calls this with colon syntax, as
			// anim:RebuildSpriteList().
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISpriteAnimation obj = LuaScriptMgr.GetNetObject<UISpriteAnimation>(L, 1);
			obj.RebuildSpriteList();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISpriteAnimation obj = LuaScriptMgr.GetNetObject<UISpriteAnimation>(L, 1);
			// Starts playback on the fetched instance; no value goes back to Lua.
			obj.Play();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISpriteAnimation obj = LuaScriptMgr.GetNetObject<UISpriteAnimation>(L, 1);
			// Pauses the fetched instance; like the other method wrappers it returns 0 results.
			obj.Pause();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetToBeginning(IntPtr L)
	{
		try
		{
			// Same one-argument check as Play and Pause, with the instance as the only argument.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISpriteAnimation obj = LuaScriptMgr.GetNetObject<UISpriteAnimation>(L, 1);
			// Resets the fetched instance to its beginning; an exception here is caught below and
			// raised as a Lua error.
			obj.ResetToBeginning();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
