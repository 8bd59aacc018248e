/*
 * Lets Lua scripts drive a CameraFade component through three calls, FadeIn, FadeOut and
 * DoTransition, and through getter/setter pairs for currentState and fadeColor. Each callback
 * reads the target object from stack slot 1 and converts the remaining slots. Any exception
 * becomes a Lua error prefixed with "error:". New_s has no constructor behind it and only raises
 * an error.
 */
using System;
using LuaInterface;

public class CameraFadeWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("FadeIn", FadeIn),
		new LuaMethod("FadeOut", FadeOut),
		new LuaMethod("DoTransition", DoTransition),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),

	};

	/// <summary>
	/// Each entry pairs a Lua-visible field name with its getter and setter; a getter pushes one
	/// value and a setter pushes nothing.
	/// </summary>
	static LuaField[] fields = new LuaField[] 
	{
		new LuaField("currentState", get_currentState, set_currentState),
		new LuaField("fadeColor", get_fadeColor, set_fadeColor),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "CameraFade class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(CameraFade));
		return 1;
	}


	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CameraFade", typeof(CameraFade), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentState(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name currentState");
			}

			CameraFade obj = (CameraFade)o;
			// currentState holds a CameraFade.TransitionState, so it is pushed with PushEnum.
			LuaScriptMgr.PushEnum(L, obj.currentState);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}	

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fadeColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fadeColor");
			}

			CameraFade obj = (CameraFade)o;
			LuaScriptMgr.Push(L, obj.fadeColor);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentState(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name currentState");
			}

			CameraFade obj = (CameraFade)o;
			// The new value comes from slot 3, and slot 2 is skipped. Casting the Lua number to
			// the enum truncates toward zero, so 2.9 stores the state with value 2.
			obj.currentState = (CameraFade.TransitionState)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fadeColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fadeColor");
			}

			CameraFade obj = (CameraFade)o;
			obj.fadeColor = LuaScriptMgr.GetColor(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeIn(IntPtr L)
	{
		try
		{
			// The count includes the object itself, so fade:FadeIn(1.5) supplies exactly two
			// slots; any other count is rejected before the object is read.
			LuaScriptMgr.CheckArgsCount(L, 2);
			CameraFade obj = LuaScriptMgr.GetNetObject<CameraFade>(L, 1);
			// The Lua double is narrowed to float before the call.
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.FadeIn(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeOut(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			CameraFade obj = LuaScriptMgr.GetNetObject<CameraFade>(L, 1);
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.FadeOut(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoTransition(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			CameraFade obj = LuaScriptMgr.GetNetObject<CameraFade>(L, 1);
			// This uses the same truncating enum cast as set_currentState, so 1.0 and 1.9 both
			// request the state with value 1.
			CameraFade.TransitionState arg0 = (CameraFade.TransitionState)LuaScriptMgr.GetNumber(L, 2);
			obj.DoTransition(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
