/*
 * Gives Lua scripts read/write access to seven UIStretch members: camera, container, style,
 * run-once flag, relative size, initial size and border padding. It also provides a type lookup,
 * but no way to construct the component. RegisterLib receives the regs and fields tables with
 * MonoBehaviour as the base type. Getters read the component from stack index 1, push one value
 * and return 1. Setters read the new value from index 3 and return 0. Errors are rethrown into Lua
 * with an "error:" prefix.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class UIStretchWrap
{
	public UIStretchWrap() {}
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", _CreateUIStretch),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};

	/// <summary>
	/// Every member here has both a getter and a setter. Adding one means writing both callbacks
	/// and listing them together in one entry.
	/// </summary>
	static LuaField[] fields = new LuaField[] 
	{
		new LuaField("uiCamera", get_uiCamera, set_uiCamera),
		new LuaField("container", get_container, set_container),
		new LuaField("style", get_style, set_style),
		new LuaField("runOnlyOnce", get_runOnlyOnce, set_runOnlyOnce),
		new LuaField("relativeSize", get_relativeSize, set_relativeSize),
		new LuaField("initialSize", get_initialSize, set_initialSize),
		new LuaField("borderPadding", get_borderPadding, set_borderPadding),
	};

	/// <summary>
	/// Raises a Lua error on every call, whatever arguments are given. A UIStretch therefore
	/// reaches Lua only when some other code pushes an existing component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUIStretch(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIStretch class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIStretch));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// MonoBehaviour is given as the base type because the "UIStretch" registration names no
		// closer parent.
		LuaScriptMgr.RegisterLib(L, "UIStretch", typeof(UIStretch), regs, fields, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Getter shape shared by every get_ method in this file. It resolves index 1, pushes the
	/// member, and returns 1. The catch path returns 0 after raising the Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uiCamera(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uiCamera");
			}

			UIStretch obj = (UIStretch)o;
			LuaScriptMgr.Push(L, obj.uiCamera);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_container(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name container");
			}

			UIStretch obj = (UIStretch)o;
			LuaScriptMgr.Push(L, obj.container);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_style(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name style");
			}

			UIStretch obj = (UIStretch)o;
			// Style is pushed with PushEnum, while the other getters use Push.
			LuaScriptMgr.PushEnum(L, obj.style);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_runOnlyOnce(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name runOnlyOnce");
			}

			UIStretch obj = (UIStretch)o;
			LuaScriptMgr.Push(L, obj.runOnlyOnce);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_relativeSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name relativeSize");
			}

			UIStretch obj = (UIStretch)o;
			LuaScriptMgr.Push(L, obj.relativeSize);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_initialSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name initialSize");
			}

			UIStretch obj = (UIStretch)o;
			LuaScriptMgr.Push(L, obj.initialSize);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_borderPadding(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name borderPadding");
			}

			UIStretch obj = (UIStretch)o;
			LuaScriptMgr.Push(L, obj.borderPadding);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Setter shape shared by every set_ method in this file. It resolves the component at index 1
	/// and assigns from index 3. The cast requires a UnityEngine.Camera, and any other type throws
	/// and is reported as an "error:" Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uiCamera(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uiCamera");
			}

			UIStretch obj = (UIStretch)o;
			obj.uiCamera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_container(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name container");
			}

			UIStretch obj = (UIStretch)o;
			// The value at index 3 must be a UnityEngine.GameObject, or the cast throws.
			obj.container = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_style(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name style");
			}

			UIStretch obj = (UIStretch)o;
			// The Lua number goes through int before the enum cast. For example, 2.7 truncates to
			// 2 and becomes the Style whose underlying value is 2. No check against the defined
			// Style values is made, so any integer is stored.
			obj.style = (UIStretch.Style)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_runOnlyOnce(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name runOnlyOnce");
			}

			UIStretch obj = (UIStretch)o;
			obj.runOnlyOnce = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_relativeSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name relativeSize");
			}

			UIStretch obj = (UIStretch)o;
			// GetVector2 reads a Lua value at index 3 as a UnityEngine.Vector2. The same
			// conversion is used for initialSize and borderPadding below.
			obj.relativeSize = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_initialSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name initialSize");
			}

			UIStretch obj = (UIStretch)o;
			obj.initialSize = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_borderPadding(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name borderPadding");
			}

			UIStretch obj = (UIStretch)o;
			// Assigns padding from the Vector2 at index 3 and returns no Lua results.
			obj.borderPadding = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
