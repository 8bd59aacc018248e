/*
 * Bridges UIItemSlot components into Lua. __Register__ passes the method table regs and the field
 * table fields to LuaScriptMgr.RegisterLib under the name "UIItemSlot". Lua then reaches the
 * slot's six fields through paired get_ and set_ callbacks. Each callback receives only the Lua
 * state pointer, finds the target component at stack slot 1, and turns any exception into a Lua
 * error whose message starts with "error:". Getters push one value and return 1, while setters
 * read the new value from slot 3 and return 0, following the Lua rule that a C function returns
 * its count of pushed results.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Exposes the inventory icon slot to Lua scripts.
/// </summary>

public class UIItemSlotWrap
{
	/// <summary>
	/// "GetClassType" and "GetClassType_s" map to the same callback, so the class type can be
	/// fetched under either name; "New_s" maps to a callback that only raises an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs the name Lua scripts use with the getter and setter defined below; every
	/// entry supplies a setter, so all six fields are writable from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("icon", get_icon, set_icon),
		new LuaField("background", get_background, set_background),
		new LuaField("label", get_label, set_label),
		new LuaField("grabSound", get_grabSound, set_grabSound),
		new LuaField("placeSound", get_placeSound, set_placeSound),
		new LuaField("errorSound", get_errorSound, set_errorSound),
	};

	/// <summary>
	/// Answers a construction request from Lua by raising an error with a fixed message; it creates
	/// nothing and pushes nothing, hence the return of 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIItemSlot class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of UIItemSlot as the single result; unlike the field callbacks it has
	/// no try/catch, so a failure in Push is not rewrapped with the "error:" prefix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIItemSlot));
		return 1;
	}

	/// <summary>
	/// Binds the regs and fields tables to the Lua state, so it has to run before scripts touch
	/// UIItemSlot; MonoBehaviour is passed as the parent type argument.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIItemSlot", typeof(UIItemSlot), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		try
		{
			// Stack slot 1 holds the object the field is read from; a null result is reported as
			// an unknown member, naming the field that was requested.
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}

			UIItemSlot slot = (UIItemSlot)target;
			// The cast to UnityEngine.Object fixes at compile time which Push overload is bound,
			// whatever the field's own declared type is.
			LuaScriptMgr.Push(L, (UnityEngine.Object)slot.icon);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Returning 1 tells Lua that exactly one value, the pushed field, is the result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}

			UIItemSlot slot = (UIItemSlot)target;
			LuaScriptMgr.Push(L, (UnityEngine.Object)slot.background);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_label(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}

			UIItemSlot slot = (UIItemSlot)target;
			LuaScriptMgr.Push(L, (UnityEngine.Object)slot.label);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grabSound(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name grabSound");
			}

			UIItemSlot slot = (UIItemSlot)target;
			LuaScriptMgr.Push(L, (UnityEngine.Object)slot.grabSound);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_placeSound(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name placeSound");
			}

			UIItemSlot slot = (UIItemSlot)target;
			LuaScriptMgr.Push(L, (UnityEngine.Object)slot.placeSound);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_errorSound(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name errorSound");
			}

			UIItemSlot slot = (UIItemSlot)target;
			LuaScriptMgr.Push(L, (UnityEngine.Object)slot.errorSound);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}

			UIItemSlot slot = (UIItemSlot)target;
			// The new value is taken from stack slot 3, and slot 2 is left unread; if the value is
			// not a UISprite, the explicit cast throws InvalidCastException and the catch below
			// reports it.
			slot.icon = (UISprite)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters push nothing, so they report 0 results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}

			UIItemSlot slot = (UIItemSlot)target;
			slot.background = (UIWidget)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_label(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}

			UIItemSlot slot = (UIItemSlot)target;
			slot.label = (UILabel)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grabSound(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name grabSound");
			}

			UIItemSlot slot = (UIItemSlot)target;
			// Each of the three sound setters casts to AudioClip, so a value of any other type
			// fails the cast instead of being stored.
			slot.grabSound = (AudioClip)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_placeSound(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name placeSound");
			}

			UIItemSlot slot = (UIItemSlot)target;
			slot.placeSound = (AudioClip)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_errorSound(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name errorSound");
			}

			UIItemSlot slot = (UIItemSlot)target;
			slot.errorSound = (AudioClip)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
