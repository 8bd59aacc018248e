/*
 * Exposes the UISymbolFaceLabel component to Lua scripts through LuaInterface. The regs table maps
 * Lua names to static callbacks for two instance methods, a constructor and a type query. The
 * fields table pairs the Speed name with its getter and setter. __Register__ hands both tables to
 * LuaScriptMgr.RegisterLib under the name UISymbolFaceLabel, with UILabel as the base type. Each
 * callback reads its arguments from the Lua stack L and returns how many results it pushed.
 */
using System;
using LuaInterface;

public class UISymbolFaceLabelWrap
{
	/// <summary>
	/// Maps Lua names to callbacks; GetClassType_s is a second Lua name for the same
	/// __GetClassType__ callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("OnFill", OnFill),
		new LuaMethod("SetSymbolOffset", SetSymbolOffset),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("Speed", get_Speed, set_Speed),
	};

	/// <summary>
	/// Only a call with no arguments succeeds: it builds a new GameObject named UISymbolFaceLabel,
	/// adds the component and pushes it as the single result. A call with any arguments is reported
	/// as an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UISymbolFaceLabel obj = new UnityEngine.GameObject("UISymbolFaceLabel").AddComponent<UISymbolFaceLabel>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UISymbolFaceLabel.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UISymbolFaceLabel));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISymbolFaceLabel", typeof(UISymbolFaceLabel), regs, fields, typeof(UILabel));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Speed");
			}

			UISymbolFaceLabel obj = (UISymbolFaceLabel)o1;
			LuaScriptMgr.Push(L, obj.Speed);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Slot 1 holds the object and slot 3 the new value, while slot 2 is not read; the Lua number
	/// is narrowed to float before it is stored in Speed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Speed(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Speed");
			}

			UISymbolFaceLabel obj = (UISymbolFaceLabel)o1;
			obj.Speed = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Checks for four stack values: the label, then the vertex, UV and color lists in that order,
	/// each cast directly to its BetterList type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFill(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UISymbolFaceLabel obj = LuaScriptMgr.GetNetObject<UISymbolFaceLabel>(L, 1);
			BetterList<UnityEngine.Vector3> arg0 = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<UnityEngine.Vector2> arg1 = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			BetterList<UnityEngine.Color32> arg2 = (BetterList<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 4);
			obj.OnFill(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Wraps the Lua function from slot 2 in a parameterless Action that calls it. When
	/// GetLuaFunction yields null, the delegate stays null and that null is passed on to
	/// SetSymbolOffset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSymbolOffset(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UISymbolFaceLabel obj = LuaScriptMgr.GetNetObject<UISymbolFaceLabel>(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
			System.Action arg0_delegate = null;

			if (arg0 != null)
			{
				arg0_delegate = delegate ()
				{
					arg0.Call();
				};
				arg0._AutoDispose = true;
			}

			obj.SetSymbolOffset(arg0_delegate);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
