/*
 * Exposes the ParticleAndAnimator MonoBehaviour to Lua with the fields timeScale and AnimName and
 * the argument-free methods PlayLoop, PlayOnce and Stop. Like the ParticleAndAnimation wrapper, it
 * refuses construction from Lua, reads the instance from stack slot 1 in every callback, and
 * reports managed exceptions as Lua errors prefixed "error:".
 */
using System;
using LuaInterface;

public class ParticleAndAnimatorWrap
{
	public ParticleAndAnimatorWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("PlayLoop", PlayLoop),
		new LuaMethod("PlayOnce", PlayOnce),
		new LuaMethod("Stop", Stop),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("timeScale", get_timeScale, set_timeScale),
		new LuaField("AnimName", get_AnimName, set_AnimName)
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			// Always reports an error, so instances must come from existing components.
			LuaDLL.luaL_error(L, "ParticleAndAnimator class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ParticleAndAnimator));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registers under the Lua name ParticleAndAnimator with MonoBehaviour as the base type,
		// the same shape as the ParticleAndAnimation registration.
		LuaScriptMgr.RegisterLib(L, "ParticleAndAnimator", typeof(ParticleAndAnimator), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_timeScale(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name timeScale");
			}

			ParticleAndAnimator obj = (ParticleAndAnimator)o;
			LuaScriptMgr.Push(L, obj.timeScale);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_AnimName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name AnimName");
			}

			ParticleAndAnimator obj = (ParticleAndAnimator)o;
			LuaScriptMgr.Push(L, obj.AnimName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_timeScale(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name timeScale");
			}

			ParticleAndAnimator obj = (ParticleAndAnimator)o;
			// The Lua number in slot 3 is narrowed to float. So 0.1 is stored as the nearest
			// float, and 1e40 becomes positive infinity rather than failing.
			obj.timeScale = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_AnimName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name AnimName");
			}

			ParticleAndAnimator obj = (ParticleAndAnimator)o;
			// The string is stored as given, and this wrapper does not check it against any
			// animation.
			obj.AnimName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlayLoop(IntPtr L)
	{
		try
		{
			// Only the instance is expected. So comp:PlayLoop() passes, while comp:PlayLoop(true),
			// which the ParticleAndAnimation wrapper accepts, fails the count check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			ParticleAndAnimator obj = LuaScriptMgr.GetNetObject<ParticleAndAnimator>(L, 1);
			obj.PlayLoop();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlayOnce(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			ParticleAndAnimator obj = LuaScriptMgr.GetNetObject<ParticleAndAnimator>(L, 1);
			obj.PlayOnce();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Stop(IntPtr L)
	{
		try
		{
			// Stop shares PlayLoop's single-argument check and forwards no parameters.
			LuaScriptMgr.CheckArgsCount(L, 1);
			ParticleAndAnimator obj = LuaScriptMgr.GetNetObject<ParticleAndAnimator>(L, 1);
			obj.Stop();
			// Nothing is pushed, so Lua receives no results.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
