/*
 * Exposes EffectMirror to Lua with a single read-write member, mirror, registered through
 * LuaScriptMgr.RegisterLib under the name EffectMirror. Both accessors fetch the instance from
 * stack slot 1. The getter pushes the boolean and returns 1 result, and the setter reads its value
 * from slot 3 and returns 0. Creating an instance from Lua only raises an error.
 */
using System;
using LuaInterface;

public class EffectMirrorWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("mirror", get_mirror, set_mirror),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "EffectMirror class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(EffectMirror));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EffectMirror", typeof(EffectMirror), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mirror(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				// A failed lookup of slot 1 is reported as an unknown member name.
				LuaDLL.luaL_error(L, "unknown member name mirror");
			}

			EffectMirror obj = (EffectMirror)o;
			LuaScriptMgr.Push(L, obj.mirror);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mirror(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mirror");
			}

			EffectMirror obj = (EffectMirror)o;
			// The value comes from slot 3 and is converted with GetBoolean before being stored on
			// the component.
			obj.mirror = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
