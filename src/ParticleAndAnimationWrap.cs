/*
 * Exposes the ParticleAndAnimation MonoBehaviour to Lua under that name. Three list members can be
 * read and written as fields, and GetAllParticleAndAnimList, PlayLoop, PlayOnce and Stop are
 * forwarded to the component. Lua cannot construct one, because __Create__ only reports an error,
 * so scripts work with instances obtained elsewhere. Each callback takes the component from stack
 * slot 1, converts managed exceptions into Lua errors prefixed "error:", and keeps no state of its
 * own.
 */
using System;
using LuaInterface;

public class ParticleAndAnimationWrap
{
	public ParticleAndAnimationWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetAllParticleAndAnimList", GetAllParticleAndAnimList),
		new LuaMethod("PlayLoop", PlayLoop),
		new LuaMethod("PlayOnce", PlayOnce),
		new LuaMethod("Stop", Stop),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("lowParticleList", get_lowParticleList, set_lowParticleList),
		new LuaField("particleList", get_particleList, set_particleList),
		new LuaField("animList", get_animList, set_animList)
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			// The body only raises this error, so New_s never yields an instance to Lua.
			LuaDLL.luaL_error(L, "ParticleAndAnimation class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(ParticleAndAnimation));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// MonoBehaviour is passed to RegisterLib as the base type, where the
		// EventDelegate.Parameter registration passes System.Object.
		LuaScriptMgr.RegisterLib(L, "ParticleAndAnimation", typeof(ParticleAndAnimation), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_lowParticleList(IntPtr L)
	{
		try
		{
			// Slot 1 is the component whose list is read. A missing component is reported under
			// the member name.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lowParticleList");
			}

			ParticleAndAnimation obj = (ParticleAndAnimation)o;
			LuaScriptMgr.PushObject(L, obj.lowParticleList);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_particleList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name particleList");
			}

			ParticleAndAnimation obj = (ParticleAndAnimation)o;
			LuaScriptMgr.PushObject(L, obj.particleList);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_animList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name animList");
			}

			ParticleAndAnimation obj = (ParticleAndAnimation)o;
			LuaScriptMgr.PushObject(L, obj.animList);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_lowParticleList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lowParticleList");
			}

			ParticleAndAnimation obj = (ParticleAndAnimation)o;
			// Slot 3 must hold a List of ParticleSystem. A non-null value of another type, such as
			// a List of Animation, makes the cast throw, and the catch reports it.
			obj.lowParticleList = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_particleList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name particleList");
			}

			ParticleAndAnimation obj = (ParticleAndAnimation)o;
			obj.particleList = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_animList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name animList");
			}

			ParticleAndAnimation obj = (ParticleAndAnimation)o;
			// Unlike the two particle lists, animList takes a List of Animation, so a list read
			// from particleList cannot be assigned here.
			obj.animList = (System.Collections.Generic.List<UnityEngine.Animation>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetAllParticleAndAnimList(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the instance itself, as a Lua colon call such as
			// comp:GetAllParticleAndAnimList() supplies it.
			LuaScriptMgr.CheckArgsCount(L, 1);
			ParticleAndAnimation obj = LuaScriptMgr.GetNetObject<ParticleAndAnimation>(L, 1);
			obj.GetAllParticleAndAnimList();
			// Nothing is pushed, so Lua receives no results.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlayLoop(IntPtr L)
	{
		try
		{
			// Two arguments are required, the instance in slot 1 and a boolean in slot 2. So
			// comp:PlayLoop(true) passes the check while comp:PlayLoop() fails it.
			LuaScriptMgr.CheckArgsCount(L, 2);
			ParticleAndAnimation obj = LuaScriptMgr.GetNetObject<ParticleAndAnimation>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.PlayLoop(arg0);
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
			LuaScriptMgr.CheckArgsCount(L, 2);
			ParticleAndAnimation obj = LuaScriptMgr.GetNetObject<ParticleAndAnimation>(L, 1);
			// This uses the same layout as PlayLoop: the boolean in slot 2 is passed straight
			// through to PlayOnce.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.PlayOnce(arg0);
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
			// Stop takes a boolean here, unlike the argument-free Stop in the ParticleAndAnimator
			// wrapper.
			LuaScriptMgr.CheckArgsCount(L, 2);
			ParticleAndAnimation obj = LuaScriptMgr.GetNetObject<ParticleAndAnimation>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.Stop(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
