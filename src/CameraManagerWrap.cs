/*
 * Binds CameraManager for Lua. New_s builds one with the parameterless constructor, and Instance_s
 * returns whatever CameraManager.Instance() yields. Play, Stop and Breathe forward to an instance
 * taken from stack slot 1. The type is registered with System.Object as its base and has no
 * fields, and every callback converts a thrown exception into a Lua error that carries the
 * message.
 */
using System;
using LuaInterface;

public class CameraManagerWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Instance_s", Instance_s),
		new LuaMethod("Play", Play),
		new LuaMethod("Stop", Stop),
		new LuaMethod("Breathe", Breathe),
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
			// New_s accepts only an empty call. lua_gettop counts every argument, so passing any
			// value reaches the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CameraManager obj = new CameraManager();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: CameraManager.New");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(CameraManager));
		return 1;
	}


	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CameraManager", typeof(CameraManager), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Instance_s(IntPtr L)
	{
		try
		{
			// Zero arguments are required, so this must be called with a dot; a colon call would
			// add a slot and fail the check.
			LuaScriptMgr.CheckArgsCount(L, 0);
			CameraManager o = CameraManager.Instance();
			LuaScriptMgr.PushObject(L, o);
			return 1;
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
			// Six slots are the manager itself plus five arguments, read in order as a GameObject,
			// three floats and a GameObject. Each float is narrowed from the Lua double.
			LuaScriptMgr.CheckArgsCount(L, 6);
			CameraManager obj = LuaScriptMgr.GetNetObject<CameraManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 2);
			System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
			System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
			UnityEngine.GameObject arg4 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 6);
			obj.Play(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			// Only the manager itself is expected, as in mgr:Stop().
			LuaScriptMgr.CheckArgsCount(L, 1);
			CameraManager obj = LuaScriptMgr.GetNetObject<CameraManager>(L, 1);
			obj.Stop();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Breathe(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			CameraManager obj = LuaScriptMgr.GetNetObject<CameraManager>(L, 1);
			obj.Breathe();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
