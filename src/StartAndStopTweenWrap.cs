/*
 * Exposes the StartAndStopTween component to Lua with one read-write property, target, which is a
 * GameObject. It also provides the class-type helpers and a constructor stub that always errors,
 * and it registers with MonoBehaviour as the base type. Each accessor uses the stack layout shared
 * by these wrappers: the instance is in slot 1 and the new value in slot 3.
 */
using System;
using LuaInterface;
public class StartAndStopTweenWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("target", get_target, set_target),
	};

	/// <summary>
	/// Raises a Lua error every time it is called, so no instance can be created from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "StartAndStopTween class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(StartAndStopTween));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StartAndStopTween", typeof(StartAndStopTween), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	// get property target
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_target(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}
			StartAndStopTween v = (StartAndStopTween)o;
			LuaScriptMgr.Push(L, v.target);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// set property target
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_target(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}
			StartAndStopTween v = (StartAndStopTween)o;
			// The value in slot 3 is cast to GameObject; a value of another type throws and
			// becomes a Lua error.
			v.target = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}
}
