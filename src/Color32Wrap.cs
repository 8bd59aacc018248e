/*
 * Exposes UnityEngine.Color32 to Lua scripts under the name "Color32". __Register__ hands two
 * tables to LuaScriptMgr.RegisterLib: regs maps Lua names to static callbacks for construction,
 * class-type lookup, Lerp and tostring, and fields pairs each channel r, g, b and a with a getter
 * and a setter. Every callback receives the Lua state L, reads its arguments by stack slot, pushes
 * any results and returns how many it pushed. Exceptions are turned into Lua errors prefixed with
 * "error:".
 */
using System;
using LuaInterface;
using UnityEngine;

public class Color32Wrap
{
	/// <summary>
	/// Name-to-callback table passed to RegisterLib; __GetClassType__ is listed under both
	/// "GetClassType" and "GetClassType_s", and "__tostring" routes Lua string conversion to
	/// Lua_ToString.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Lerp_s", new LuaCSFunction(Lerp_s)),
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("__tostring", new LuaCSFunction(Lua_ToString))
	};
	/// <summary>
	/// One entry per Color32 channel: reading the field calls the get_ callback and assigning it
	/// calls the set_ callback.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("r", new LuaCSFunction(get_r), new LuaCSFunction(set_r)),
		new LuaField("g", new LuaCSFunction(get_g), new LuaCSFunction(set_g)),
		new LuaField("b", new LuaCSFunction(get_b), new LuaCSFunction(set_b)),
		new LuaField("a", new LuaCSFunction(get_a), new LuaCSFunction(set_a))
	};

	/// <summary>
	/// Chooses by argument count: four numbers become r, g, b and a in that order, and no arguments
	/// give default(Color32), whose channels are all zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				// The cast to byte drops the fraction, so New(255, 127.9, 0, 255) yields g = 127.
				byte r = (byte)LuaScriptMgr.GetNumber(L, 1);
				byte g = (byte)LuaScriptMgr.GetNumber(L, 2);
				byte b = (byte)LuaScriptMgr.GetNumber(L, 3);
				byte a = (byte)LuaScriptMgr.GetNumber(L, 4);
				Color32 o = new Color32(r, g, b, a);
				LuaScriptMgr.PushValue(L, o);
				result = 1;
				return result;
			}
			else
			{
				if (num == 0)
				{
					LuaScriptMgr.PushValue(L, default(Color32));
					result = 1;
					return result;
				}
			}
			// Reached for any count other than 0 or 4, such as New(1, 2, 3).
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Color32.New");
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		// Pushes the Type object itself, not a Color32 instance.
		LuaScriptMgr.Push(L, typeof(Color32));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Color32", typeof(Color32), Color32Wrap.regs, Color32Wrap.fields, null);
	}

	/// <summary>
	/// Stack slot 1 holds the Color32 being read, and the channel value is pushed as the single
	/// result; get_g, get_b and get_a follow the same steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_r(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name r");
			}
			// Unboxing gives a copy of the struct, which is enough here because nothing is
			// changed.
			Color32 color = (Color32)luaObject;
			LuaScriptMgr.Push(L, color.r);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_g(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name g");
			}
			Color32 color = (Color32)luaObject;
			LuaScriptMgr.Push(L, color.g);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_b(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name b");
			}
			Color32 color = (Color32)luaObject;
			LuaScriptMgr.Push(L, color.b);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_a(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name a");
			}
			Color32 color = (Color32)luaObject;
			LuaScriptMgr.Push(L, color.a);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Slot 1 holds the Color32 and slot 3 the assigned value, as in c.r = 10; set_g, set_b and
	/// set_a follow the same steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_r(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name r");
			}
			Color32 color = (Color32)luaObject;
			color.r = (byte)LuaScriptMgr.GetNumber(L, 3);
			// color is an unboxed copy, so the new channel reaches the Lua-side value only once it
			// is written back into slot 1; without this the assignment would be lost.
			LuaScriptMgr.SetValueObject(L, 1, color);
			// Returns 0 because an assignment pushes nothing back to Lua.
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_g(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name g");
			}
			Color32 color = (Color32)luaObject;
			color.g = (byte)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, color);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_b(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name b");
			}
			Color32 color = (Color32)luaObject;
			color.b = (byte)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, color);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_a(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name a");
			}
			Color32 color = (Color32)luaObject;
			color.a = (byte)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, color);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Backs the "__tostring" entry, pushing the text of Color32.ToString for the value in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_ToString(IntPtr L)
	{
		int result;
		try
		{
			Color32 color = (Color32)LuaScriptMgr.GetNetObject(L, 1);
			LuaScriptMgr.Push(L, color.ToString());
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes two colors and a factor t; lerping from (0, 0, 0, 255) to (200, 100, 0, 255) with t =
	/// 0.5 gives (100, 50, 0, 255).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lerp_s(IntPtr L)
	{
		int result;
		try
		{
			// Any argument count other than three is rejected before the arguments are read.
			LuaScriptMgr.CheckArgsCount(L, 3);
			Color32 color = (Color32)LuaScriptMgr.GetNetObject(L, 1);
			Color32 to = (Color32)LuaScriptMgr.GetNetObject(L, 2);
			float t = (float)LuaScriptMgr.GetNumber(L, 3);
			Color32 o = Color32.Lerp(color, to, t);
			LuaScriptMgr.PushValue(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}
}
