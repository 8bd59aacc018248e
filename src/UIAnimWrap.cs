/*
 * Exposes the UIAnim component to Lua scripts by registering a library named UIAnim whose method
 * table and field table point at the static callbacks below. __Register__ hands both tables, with
 * MonoBehaviour as the base type, to LuaScriptMgr.RegisterLib. After that, Lua reads and writes of
 * a listed field run the matching get_ or set_ callback, and method calls run Play, Stop,
 * RebuildSpriteList or ResetToBeginning. Every callback takes the raw Lua state pointer, reads its
 * target from stack slot 1, and returns the number of values it pushed back. Exceptions thrown
 * inside a callback are caught and raised as Lua errors prefixed with "error:".
 */
using LuaInterface;

public class UIAnimWrap
{
	/// <summary>
	/// Method table passed to RegisterLib, where each string is the name Lua code uses. New_s is
	/// bound to __Create, which only raises an error. Both GetClassType names share one callback,
	/// so either spelling returns the same type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Play", Play),
		new LuaMethod("Stop", Stop),
		new LuaMethod("RebuildSpriteList", RebuildSpriteList),
		new LuaMethod("ResetToBeginning", ResetToBeginning),
		new LuaMethod("New_s", __Create),
		new LuaMethod("GetClassType", __GetClassType),
		new LuaMethod("GetClassType_s", __GetClassType)
	};

	/// <summary>
	/// Field table mapping each Lua-visible name to a getter and setter pair. Every entry has both,
	/// so every listed field is writable from Lua, including isPlaying and mSpriteNames. Adding a
	/// name here needs matching get_ and set_ callbacks below.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("playWhenStart", get_playWhenStart, set_playWhenStart),
		new LuaField("loop", get_loop, set_loop),
		new LuaField("isPlaying", get_isPlaying, set_isPlaying),
		new LuaField("sprite", get_sprite, set_sprite),
		new LuaField("frameSum", get_frameSum, set_frameSum),
		new LuaField("timePerFrame", get_timePerFrame, set_timePerFrame),
		new LuaField("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale),
		new LuaField("delay", get_delay, set_delay),
		new LuaField("duration", get_duration, set_duration),
		new LuaField("disableBeforePlay", get_disableBeforePlay, set_disableBeforePlay),
		new LuaField("disableAfterFinished", get_disableAfterFinished, set_disableAfterFinished),
		new LuaField("snap", get_snap, set_snap),
		new LuaField("resetOnPlay", get_resetOnPlay, set_resetOnPlay),
		new LuaField("mSpriteNames", get_mSpriteNames, set_mSpriteNames),
		new LuaField("startFrameIndex", get_startFrameIndex, set_startFrameIndex),
		new LuaField("playFrameSum", get_playFrameSum, set_playFrameSum),
		new LuaField("onFinished", get_onFinished, set_onFinished),
		new LuaField("spriteNamePrefix", get_spriteNamePrefix, set_spriteNamePrefix),
	};

	/// <summary>
	/// The attribute, present on every callback, lets these static methods be handed to native Lua
	/// as function pointers under ahead-of-time compilation. Lua has no way to build a UIAnim here:
	/// calling New_s always raises the error below, so instances must come from the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create(System.IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIAnim class does not have a constructor function");
		}
		catch(System.Exception e)
		{
			// Any exception from the try block is reported as a Lua error carrying the exception
			// message, a pattern every callback in this class repeats.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Ignores its arguments, pushes the System.Type of UIAnim, and returns 1 because exactly one
	/// value was placed on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIAnim));
		return 1;
	}

	/// <summary>
	/// Must run against a live Lua state before any script touches UIAnim. The final argument gives
	/// MonoBehaviour as the base type for the registered library.
	/// </summary>
	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIAnim", typeof(UIAnim), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback below: slot 1 holds the UIAnim the script
	/// indexed, the field's current value is pushed, and 1 is returned so Lua receives it as the
	/// result of the field read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playWhenStart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			// A null target raises an "unknown member name" error naming this field, instead of
			// letting a null reference fall through to the cast.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playWhenStart");
			}
			// If slot 1 holds some other kind of object, this cast throws InvalidCastException,
			// which the catch below reports as "error:" plus the exception message.
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.playWhenStart);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			// Returning 0 on failure tells Lua that no value was pushed.
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name loop");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.loop);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Reads the flag exactly as stored. set_isPlaying assigns it directly, so the value seen here
	/// may have come from a script rather than from playback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPlaying(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isPlaying");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.isPlaying);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// The cast to UnityEngine.Object picks the Push overload for Unity objects at compile time, so
	/// the UISprite goes to Lua through that overload rather than a more general one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.sprite);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frameSum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSum");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.frameSum);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timePerFrame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name timePerFrame");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.timePerFrame);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ignoreTimeScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.ignoreTimeScale);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_delay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name delay");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.delay);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_duration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name duration");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.duration);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disableBeforePlay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disableBeforePlay");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.disableBeforePlay);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disableAfterFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disableAfterFinished");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.disableAfterFinished);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snap(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name snap");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.snap);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetOnPlay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resetOnPlay");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.resetOnPlay);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Uses PushObject instead of the typed Push overloads, handing the List&lt;string&gt; to Lua
	/// as a general object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSpriteNames(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mSpriteNames");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.PushObject(L, obj.mSpriteNames);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startFrameIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startFrameIndex");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.startFrameIndex);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playFrameSum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playFrameSum");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.playFrameSum);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Pushes whatever is stored in onFinished, which set_onFinished fills from a Lua function on
	/// the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.onFinished);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spriteNamePrefix(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteNamePrefix");
			}
			UIAnim obj = (UIAnim)o;
			LuaScriptMgr.Push(L, obj.spriteNamePrefix);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback: slot 1 holds the target UIAnim and slot 3
	/// holds the new value, while slot 2 is never read. The callback returns 0 because it pushes
	/// nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playWhenStart(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playWhenStart");
			}
			UIAnim obj = (UIAnim)o;
			// GetBoolean reads slot 3 as a bool, as in the other flag setters.
			obj.playWhenStart = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name loop");
			}
			UIAnim obj = (UIAnim)o;
			obj.loop = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Assigns the field only and calls neither Play nor Stop.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPlaying(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isPlaying");
			}
			UIAnim obj = (UIAnim)o;
			obj.isPlaying = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Slot 3 is fetched as a plain .NET object and cast to UISprite. A value of another type makes
	/// the cast throw, and the catch turns that into a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite");
			}
			UIAnim obj = (UIAnim)o;
			obj.sprite = (UISprite)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_frameSum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name frameSum");
			}
			UIAnim obj = (UIAnim)o;
			// The (int) cast drops the fractional part toward zero, so a Lua value of 7.8 stores 7
			// and -2.5 stores -2. The startFrameIndex and playFrameSum setters convert the same
			// way.
			obj.frameSum = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timePerFrame(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name timePerFrame");
			}
			UIAnim obj = (UIAnim)o;
			// The number is narrowed to float, so a value needing more precision is rounded. The
			// delay and duration setters do the same.
			obj.timePerFrame = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ignoreTimeScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}
			UIAnim obj = (UIAnim)o;
			obj.ignoreTimeScale = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_delay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name delay");
			}
			UIAnim obj = (UIAnim)o;
			obj.delay = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_duration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name duration");
			}
			UIAnim obj = (UIAnim)o;
			obj.duration = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disableBeforePlay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disableBeforePlay");
			}
			UIAnim obj = (UIAnim)o;
			obj.disableBeforePlay = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disableAfterFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disableAfterFinished");
			}
			UIAnim obj = (UIAnim)o;
			obj.disableAfterFinished = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snap(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name snap");
			}
			UIAnim obj = (UIAnim)o;
			obj.snap = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetOnPlay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resetOnPlay");
			}
			UIAnim obj = (UIAnim)o;
			obj.resetOnPlay = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSpriteNames(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mSpriteNames");
			}
			UIAnim obj = (UIAnim)o;
			// The cast accepts only a List<string>, and any other object type throws and is
			// reported as a Lua error.
			obj.mSpriteNames = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startFrameIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startFrameIndex");
			}
			UIAnim obj = (UIAnim)o;
			obj.startFrameIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playFrameSum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playFrameSum");
			}
			UIAnim obj = (UIAnim)o;
			obj.playFrameSum = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}
			UIAnim obj = (UIAnim)o;
			// Stores the Lua function reference fetched from slot 3, which get_onFinished later
			// pushes back.
			obj.onFinished = LuaScriptMgr.GetLuaFunction(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spriteNamePrefix(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteNamePrefix");
			}
			UIAnim obj = (UIAnim)o;
			// GetString reads slot 3 as the new prefix string.
			obj.spriteNamePrefix = LuaScriptMgr.GetString(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	/// <summary>
	/// Method-call pattern shared by Play, Stop, RebuildSpriteList and ResetToBeginning. The
	/// argument count is checked against 1, that single argument is fetched as the UIAnim instance,
	/// the matching component method runs, and 0 is returned since nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(System.IntPtr L)
	{
		try
		{
			// Lua's colon call syntax, as in anim:Play(), supplies the instance as this single
			// argument.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIAnim obj = LuaScriptMgr.GetNetObject<UIAnim>(L, 1);
			obj.Play();
			return 0;
		}
		catch(System.Exception e)
		{
			// Any exception from the count check, the fetch or the component method becomes a Lua
			// error prefixed with "error:".
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as Play, forwarding to Stop on the instance taken from slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIAnim obj = LuaScriptMgr.GetNetObject<UIAnim>(L, 1);
			obj.Stop();
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as Play, forwarding to RebuildSpriteList on the instance taken from slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RebuildSpriteList(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIAnim obj = LuaScriptMgr.GetNetObject<UIAnim>(L, 1);
			obj.RebuildSpriteList();
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as Play, forwarding to ResetToBeginning on the instance taken from slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetToBeginning(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIAnim obj = LuaScriptMgr.GetNetObject<UIAnim>(L, 1);
			obj.ResetToBeginning();
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
