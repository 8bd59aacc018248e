/*
 * Binds the Unity component DefaultTalkController to Lua and registers MonoBehaviour as its base
 * type. Lua can call five instance methods on a controller and can read or write five instance
 * members: TriggerKey, ToggleMode, val, isCancel and SoundBtnState. The member getters and setters
 * fetch the target from stack slot 1 through GetLuaObject and cast it before moving one value
 * across. The instance methods fetch it through GetNetObject and take no other arguments. New_s
 * always raises an error, so no controller can be created through this binding. Each callback
 * returns the count of values it pushed and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class DefaultTalkControllerWrap
{
	/// <summary>
	/// The entries without the _s suffix take the controller itself as their first argument.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("OnInspectorGUI", new LuaCSFunction(DefaultTalkControllerWrap.OnInspectorGUI)),
		new LuaMethod("ClearSendBuffer", new LuaCSFunction(DefaultTalkControllerWrap.ClearSendBuffer)),
		new LuaMethod("ShouldSend", new LuaCSFunction(DefaultTalkControllerWrap.ShouldSend)),
		new LuaMethod("StopRecord", new LuaCSFunction(DefaultTalkControllerWrap.StopRecord)),
		new LuaMethod("Update", new LuaCSFunction(DefaultTalkControllerWrap.Update)),
		new LuaMethod("New_s", new LuaCSFunction(DefaultTalkControllerWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(DefaultTalkControllerWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(DefaultTalkControllerWrap.__GetClassType__))
	};

	/// <summary>
	/// Pairs each member name with a getter and a setter; both read the controller from slot 1.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("TriggerKey", new LuaCSFunction(DefaultTalkControllerWrap.get_TriggerKey), new LuaCSFunction(DefaultTalkControllerWrap.set_TriggerKey)),
		new LuaField("ToggleMode", new LuaCSFunction(DefaultTalkControllerWrap.get_ToggleMode), new LuaCSFunction(DefaultTalkControllerWrap.set_ToggleMode)),
		new LuaField("val", new LuaCSFunction(DefaultTalkControllerWrap.get_val), new LuaCSFunction(DefaultTalkControllerWrap.set_val)),
		new LuaField("isCancel", new LuaCSFunction(DefaultTalkControllerWrap.get_isCancel), new LuaCSFunction(DefaultTalkControllerWrap.set_isCancel)),
		new LuaField("SoundBtnState", new LuaCSFunction(DefaultTalkControllerWrap.get_SoundBtnState), new LuaCSFunction(DefaultTalkControllerWrap.set_SoundBtnState))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			// Always raises an error, because this type exposes no constructor to Lua.
			LuaDLL.luaL_error(L, "DefaultTalkController class does not have a constructor function");
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(DefaultTalkController));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registers the table under the name DefaultTalkController with the lists above and the
		// MonoBehaviour base type.
		LuaScriptMgr.RegisterLib(L, "DefaultTalkController", typeof(DefaultTalkController), DefaultTalkControllerWrap.regs, DefaultTalkControllerWrap.fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TriggerKey(IntPtr L)
	{
		int result;
		try
		{
			// Slot 1 holds the controller being read; if the lookup gives null, the error names
			// the member as unknown.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name TriggerKey");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			// TriggerKey is a KeyCode and goes through PushEnum, while the other four members go
			// through Push.
			LuaScriptMgr.PushEnum(L, defaultTalkController.TriggerKey);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ToggleMode(IntPtr L)
	{
		int result;
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ToggleMode");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			// Pushes the current value as the getter's single result; set_ToggleMode shows how Lua
			// numbers are cut to whole values on the way in.
			LuaScriptMgr.Push(L, defaultTalkController.ToggleMode);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_val(IntPtr L)
	{
		int result;
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name val");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			// Pushes val as the one result; set_val stores it from a boolean.
			LuaScriptMgr.Push(L, defaultTalkController.val);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isCancel(IntPtr L)
	{
		int result;
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isCancel");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			LuaScriptMgr.Push(L, defaultTalkController.isCancel);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoundBtnState(IntPtr L)
	{
		int result;
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name SoundBtnState");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			// Pushes SoundBtnState as the one result; set_SoundBtnState stores it from a truncated
			// Lua number.
			LuaScriptMgr.Push(L, defaultTalkController.SoundBtnState);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TriggerKey(IntPtr L)
	{
		int result;
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name TriggerKey");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			// The Lua number is cut to an int before it becomes a KeyCode. For example, 32.0 and
			// 32.9 both become KeyCode 32, and because C# enum casts accept any int, a number that
			// matches no KeyCode member is stored unchecked.
			defaultTalkController.TriggerKey = (KeyCode)((int)LuaScriptMgr.GetNumber(L, 3));
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ToggleMode(IntPtr L)
	{
		int result;
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ToggleMode");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			// The cast truncates toward zero, so 2.7 is stored as 2 and -1.5 as -1.
			defaultTalkController.ToggleMode = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_val(IntPtr L)
	{
		int result;
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name val");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			// Slot 3 holds the assigned value and GetBoolean converts it; slot 2 is not read.
			defaultTalkController.val = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isCancel(IntPtr L)
	{
		int result;
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isCancel");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			// Same conversion from slot 3 as set_val.
			defaultTalkController.isCancel = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoundBtnState(IntPtr L)
	{
		int result;
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name SoundBtnState");
			}
			DefaultTalkController defaultTalkController = (DefaultTalkController)obj;
			// Truncated the same way as ToggleMode, so 3.9 is stored as 3.
			defaultTalkController.SoundBtnState = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnInspectorGUI(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the controller itself, so a colon call such as c:OnInspectorGUI()
			// passes and any extra argument fails.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObject returns the object in slot 1 already typed as DefaultTalkController,
			// unlike the member accessors, which cast by hand.
			DefaultTalkController defaultTalkController = LuaScriptMgr.GetNetObject<DefaultTalkController>(L, 1);
			defaultTalkController.OnInspectorGUI();
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearSendBuffer(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			DefaultTalkController defaultTalkController = LuaScriptMgr.GetNetObject<DefaultTalkController>(L, 1);
			// Takes only the controller and forwards the call with no arguments and no result.
			defaultTalkController.ClearSendBuffer();
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShouldSend(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			DefaultTalkController defaultTalkController = LuaScriptMgr.GetNetObject<DefaultTalkController>(L, 1);
			// The boolean result is pushed back, which makes this the only instance method here
			// that returns 1.
			bool b = defaultTalkController.ShouldSend();
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopRecord(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			DefaultTalkController defaultTalkController = LuaScriptMgr.GetNetObject<DefaultTalkController>(L, 1);
			// Takes only the controller; nothing is pushed, so zero results are returned.
			defaultTalkController.StopRecord();
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			DefaultTalkController defaultTalkController = LuaScriptMgr.GetNetObject<DefaultTalkController>(L, 1);
			// Forwards a single Update call on the controller in slot 1, with no arguments and no
			// result.
			defaultTalkController.Update();
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}
}
