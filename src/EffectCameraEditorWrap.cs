/*
 * Exposes EffectCameraEditor to Lua: __Register__ hands the method table regs and the member table
 * fields to LuaScriptMgr.RegisterLib, which routes Lua calls and member reads or writes to the
 * static callbacks below. Each callback takes the raw Lua state, fetches the target object from
 * stack slot 1, and converts between Lua values and the component's members. Getters push one
 * value and return 1, while setters and PlayOnce return 0; the return value is the count of
 * results Lua receives. Exceptions are reported through luaL_error with the exception message
 * prefixed by "error:".
 */
using System;
using LuaInterface;

public class EffectCameraEditorWrap
{
	/// <summary>
	/// These are the Lua-visible method names; GetClassType and GetClassType_s both map to the same
	/// callback, and New_s maps to __Create__, which only raises an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("PlayOnce", PlayOnce),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a member name with its getter and setter, so Lua reads and writes on an
	/// instance reach the matching component member.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("timeScale", get_timeScale, set_timeScale),
		new LuaField("AnimName", get_AnimName, set_AnimName),
		new LuaField("clipFrame", get_clipFrame, set_clipFrame),
		new LuaField("clipFrameStart", get_clipFrameStart, set_clipFrameStart),
		new LuaField("clipFrameEnd", get_clipFrameEnd, set_clipFrameEnd),
	};

	/// <summary>
	/// The attribute marks the static method as a native callback target, which ahead-of-time
	/// compiled builds need in order to call it from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// No constructor is exposed, so any Lua attempt to create the component raises this
			// error.
			LuaDLL.luaL_error(L, "EffectCameraEditor class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type itself, giving Lua one result.
		LuaScriptMgr.Push(L, typeof(EffectCameraEditor));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registers under the name EffectCameraEditor and passes UnityEngine.MonoBehaviour as the
		// base type to the registry.
		LuaScriptMgr.RegisterLib(L, "EffectCameraEditor", typeof(EffectCameraEditor), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeScale(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// A null object at slot 1 means the instance could not be resolved, and it is reported
			// as an unknown member name.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name timeScale");
			}

			// The cast assumes slot 1 holds an EffectCameraEditor; any other type throws, and the
			// catch turns that into a Lua error.
			EffectCameraEditor obj = (EffectCameraEditor)o;
			LuaScriptMgr.Push(L, obj.timeScale);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AnimName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name AnimName");
			}

			EffectCameraEditor obj = (EffectCameraEditor)o;
			LuaScriptMgr.Push(L, obj.AnimName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clipFrame(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clipFrame");
			}

			EffectCameraEditor obj = (EffectCameraEditor)o;
			LuaScriptMgr.Push(L, obj.clipFrame);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clipFrameStart(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clipFrameStart");
			}

			EffectCameraEditor obj = (EffectCameraEditor)o;
			LuaScriptMgr.Push(L, obj.clipFrameStart);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clipFrameEnd(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clipFrameEnd");
			}

			EffectCameraEditor obj = (EffectCameraEditor)o;
			LuaScriptMgr.Push(L, obj.clipFrameEnd);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeScale(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name timeScale");
			}

			EffectCameraEditor obj = (EffectCameraEditor)o;
			// The new value is read from slot 3, with slot 2 left unread, and the Lua number is
			// narrowed to float.
			obj.timeScale = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AnimName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name AnimName");
			}

			EffectCameraEditor obj = (EffectCameraEditor)o;
			obj.AnimName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clipFrame(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clipFrame");
			}

			EffectCameraEditor obj = (EffectCameraEditor)o;
			obj.clipFrame = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clipFrameStart(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clipFrameStart");
			}

			EffectCameraEditor obj = (EffectCameraEditor)o;
			// Casting to int truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
			obj.clipFrameStart = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clipFrameEnd(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clipFrameEnd");
			}

			EffectCameraEditor obj = (EffectCameraEditor)o;
			obj.clipFrameEnd = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayOnce(IntPtr L)
	{
		try
		{
			// The argument count is checked against 1, meaning only the instance itself, as passed
			// by a colon call such as obj:PlayOnce().
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObject resolves slot 1 to an EffectCameraEditor before the call.
			EffectCameraEditor obj = LuaScriptMgr.GetNetObject<EffectCameraEditor>(L, 1);
			obj.PlayOnce();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
