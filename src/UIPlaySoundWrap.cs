/*
 * Exposes the UIPlaySound component to Lua by registering the regs methods and the fields
 * properties with LuaScriptMgr under the name UIPlaySound, with MonoBehaviour as the base type.
 * Getters read the component from stack slot 1 and push one value, setters take the new value from
 * slot 3 and push nothing, and exceptions become Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class UIPlaySoundWrap
{
	/// <summary>
	/// GetClassType is listed under two names bound to one callback; New_s points to a callback
	/// that only raises an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Play", Play),
		new LuaMethod("New_s", _CreateUIPlaySound),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("audioClip", get_audioClip, set_audioClip),
		new LuaField("trigger", get_trigger, set_trigger),
		new LuaField("volume", get_volume, set_volume),
		new LuaField("pitch", get_pitch, set_pitch),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIPlaySound", typeof(UIPlaySound), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// There is no Lua constructor: the callback always raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIPlaySound(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIPlaySound class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Returns the UIPlaySound type as one value and reads no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIPlaySound));
		return 1;
	}

	/// <summary>
	/// A null in slot 1 is reported as an unknown member name before the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_audioClip(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name audioClip");
			}

			UIPlaySound obj = (UIPlaySound)o;
			LuaScriptMgr.Push(L, obj.audioClip);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trigger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name trigger");
			}

			UIPlaySound obj = (UIPlaySound)o;
			// trigger is UIPlaySound's own nested Trigger enum, pushed through PushEnum.
			LuaScriptMgr.PushEnum(L, obj.trigger);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_volume(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name volume");
			}

			UIPlaySound obj = (UIPlaySound)o;
			LuaScriptMgr.Push(L, obj.volume);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pitch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pitch");
			}

			UIPlaySound obj = (UIPlaySound)o;
			LuaScriptMgr.Push(L, obj.pitch);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_audioClip(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name audioClip");
			}

			UIPlaySound obj = (UIPlaySound)o;			
			// A non-null object of any type other than AudioClip makes the cast throw, surfacing
			// as a Lua error.
			obj.audioClip = (UnityEngine.AudioClip)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trigger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name trigger");
			}

			UIPlaySound obj = (UIPlaySound)o;
			// The Lua number is truncated toward zero before the enum cast, so 1.9 stores 1, and
			// any int is accepted even with no matching member.
			obj.trigger = (UIPlaySound.Trigger)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_volume(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name volume");
			}

			UIPlaySound obj = (UIPlaySound)o;
			// volume and pitch narrow the Lua double to float, so values are rounded to the
			// nearest float.
			obj.volume = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pitch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pitch");
			}

			UIPlaySound obj = (UIPlaySound)o;
			obj.pitch = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Takes only the component, enforced by CheckArgsCount, and calls Play; it returns 0 on
	/// success and on error alike.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static int Play(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIPlaySound obj = LuaScriptMgr.GetNetObject<UIPlaySound>(L, 1);
			obj.Play();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
