/*
 * Exposes the UISlider component to Lua through LuaScriptMgr.RegisterLib, which __Register__ feeds
 * with the regs and fields tables. Each callback reads its arguments from the Lua stack, pushes
 * any results and returns how many it pushed. A caught .NET exception becomes a Lua error whose
 * message is prefixed with "error:".
 */
using System;
using LuaInterface;

public class UISliderWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("OnPan", OnPan),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// isColliderEnabled is given a null setter, so Lua can read it but has no way to assign it.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("isColliderEnabled", get_isColliderEnabled, null),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments creates a slider: a new GameObject named UISlider with
			// the component added. Any other argument count raises an error.
			if (count == 0)
			{
				UISlider obj = new UnityEngine.GameObject("UISlider").AddComponent<UISlider>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UISlider.New");
			}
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
		LuaScriptMgr.Push(L, typeof(UISlider));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISlider", typeof(UISlider), regs, fields, typeof(UIProgressBar));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isColliderEnabled(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isColliderEnabled");
			}

			UISlider obj = (UISlider)o;
			LuaScriptMgr.Push(L, obj.isColliderEnabled);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPan(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the slider in slot 1 and the Vector2 in slot
			// 2. Nothing is pushed back, so the callback returns 0.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UISlider obj = LuaScriptMgr.GetNetObject<UISlider>(L, 1);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
			obj.OnPan(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
