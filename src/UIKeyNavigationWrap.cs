/*
 * Exposes the UIKeyNavigation component to Lua scripts through LuaScriptMgr. __Register__ binds
 * the name "UIKeyNavigation" to the regs method table and the fields property table, and gives
 * MonoBehaviour as the base type. Each callback follows the Lua C-function convention: it reads
 * its arguments from the Lua stack, calls into the component or its static members, pushes any
 * result and returns how many values it pushed. Every callback except __GetClassType__ catches
 * exceptions and turns them into Lua errors prefixed with "error:", so they do not escape into
 * native code.
 */
using System;
using LuaInterface;

public class UIKeyNavigationWrap
{
	/// <summary>
	/// Method table handed to RegisterLib, where each entry pairs a Lua-visible name with its
	/// callback. GetClassType and GetClassType_s share one callback, so both return the same Type
	/// object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetLeft", GetLeft),
		new LuaMethod("GetRight", GetRight),
		new LuaMethod("GetUp", GetUp),
		new LuaMethod("GetDown", GetDown),
		new LuaMethod("Get", Get),
		new LuaMethod("OnNavigate", OnNavigate),
		new LuaMethod("OnKey", OnKey),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property table where each entry names a getter and a setter. A null setter, as for current_s
	/// and isColliderEnabled, leaves that property without a write path from Lua. Entries ending in
	/// "_s" map to static members of UIKeyNavigation, so their callbacks read no instance from the
	/// stack.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("list_s", get_list_s, set_list_s),
		new LuaField("constraint", get_constraint, set_constraint),
		new LuaField("onUp", get_onUp, set_onUp),
		new LuaField("onDown", get_onDown, set_onDown),
		new LuaField("onLeft", get_onLeft, set_onLeft),
		new LuaField("onRight", get_onRight, set_onRight),
		new LuaField("onClick", get_onClick, set_onClick),
		new LuaField("onTab", get_onTab, set_onTab),
		new LuaField("startsSelected", get_startsSelected, set_startsSelected),
		new LuaField("current_s", get_current_s, null),
		new LuaField("isColliderEnabled", get_isColliderEnabled, null),
	};

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as callable from native Lua code, which
	/// ahead-of-time compiled platforms require. __Create__ backs New_s and reports a Lua error on
	/// every call, so Lua cannot create a UIKeyNavigation through this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIKeyNavigation class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		// Returning 0 tells Lua that no values were pushed.
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type for UIKeyNavigation and reports one result; this callback has no
	/// try/catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIKeyNavigation));
		return 1;
	}

	/// <summary>
	/// Has to run against a live Lua state before any Lua code can use the "UIKeyNavigation" name.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIKeyNavigation", typeof(UIKeyNavigation), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Static getter that reads no instance and pushes UIKeyNavigation.list through PushObject. It
	/// returns 1 on success and 0 after an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_list_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, UIKeyNavigation.list);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Instance getters take the target component from stack slot 1, and a null there reports
	/// "unknown member name" followed by the property name. PushEnum hands the enum value to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_constraint(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name constraint");
			}

			// The cast throws if slot 1 holds an object of another type, and the catch turns that
			// into an "error:" message.
			UIKeyNavigation o = (UIKeyNavigation)obj;
			LuaScriptMgr.PushEnum(L, o.constraint);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the GameObject stored in onUp. The getters for onDown, onLeft, onRight, onClick and
	/// onTab below follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onUp(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onUp");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			LuaScriptMgr.Push(L, o.onUp);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDown(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDown");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			LuaScriptMgr.Push(L, o.onDown);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onLeft(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onLeft");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			LuaScriptMgr.Push(L, o.onLeft);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onRight(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onRight");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			LuaScriptMgr.Push(L, o.onRight);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onClick(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onClick");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			LuaScriptMgr.Push(L, o.onClick);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onTab(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onTab");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			LuaScriptMgr.Push(L, o.onTab);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startsSelected(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startsSelected");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			LuaScriptMgr.Push(L, o.startsSelected);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Static getter that pushes UIKeyNavigation.current without reading any instance. The fields
	/// table gives it no matching setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_current_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UIKeyNavigation.current);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// isColliderEnabled has no setter in the fields table, so its value is only pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isColliderEnabled(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isColliderEnabled");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			LuaScriptMgr.Push(L, o.isColliderEnabled);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Static setter that reads the new value from stack slot 3 and casts it to
	/// BetterList&lt;UIKeyNavigation&gt;. A value of another type throws and becomes a Lua error.
	/// Setters always return 0 because they push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_list_s(IntPtr L)
	{
		try
		{
			UIKeyNavigation.list = (BetterList<UIKeyNavigation>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// The Lua number is truncated to int and then cast to the Constraint enum, so 2.9 becomes 2.
	/// C# enum casts do not check that the int matches a defined member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_constraint(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name constraint");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			o.constraint = (UIKeyNavigation.Constraint)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// Stores the GameObject found at stack slot 3 into onUp. The same shape repeats for onDown,
	/// onLeft, onRight, onClick and onTab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onUp(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onUp");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			o.onUp = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDown(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDown");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			o.onDown = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onLeft(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onLeft");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			o.onLeft = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onRight(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onRight");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			o.onRight = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onClick");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			o.onClick = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onTab(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onTab");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			o.onTab = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// Reads the new flag from stack slot 3 through GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startsSelected(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startsSelected");
			}

			UIKeyNavigation o = (UIKeyNavigation)obj;
			o.startsSelected = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// CheckArgsCount checks for one argument, the component itself, which a Lua colon call such as
	/// nav:GetLeft() supplies. The GameObject result is pushed as the single return value.
	/// GetRight, GetUp and GetDown mirror this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLeft(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIKeyNavigation obj = LuaScriptMgr.GetNetObject<UIKeyNavigation>(L, 1);
			UnityEngine.GameObject o = obj.GetLeft();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRight(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIKeyNavigation obj = LuaScriptMgr.GetNetObject<UIKeyNavigation>(L, 1);
			UnityEngine.GameObject o = obj.GetRight();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIKeyNavigation obj = LuaScriptMgr.GetNetObject<UIKeyNavigation>(L, 1);
			UnityEngine.GameObject o = obj.GetUp();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDown(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIKeyNavigation obj = LuaScriptMgr.GetNetObject<UIKeyNavigation>(L, 1);
			UnityEngine.GameObject o = obj.GetDown();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Expects four stack values: the component, a Vector3 and two numbers narrowed from double to
	/// float. They are passed to Get in that order, so obj:Get(v, 1, 0.5) calls Get(v, 1f, 0.5f).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UIKeyNavigation obj = LuaScriptMgr.GetNetObject<UIKeyNavigation>(L, 1);
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
			UnityEngine.GameObject o = obj.Get(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnNavigate(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIKeyNavigation obj = LuaScriptMgr.GetNetObject<UIKeyNavigation>(L, 1);
			// The key code arrives as a Lua number, which is truncated to int and then cast to
			// UnityEngine.KeyCode, so a fractional value such as 13.7 becomes 13.
			UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)(int)LuaScriptMgr.GetNumber(L, 2);
			obj.OnNavigate(arg0);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Handles its arguments the same way as OnNavigate: the key number is truncated and cast to
	/// KeyCode, and no values are returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnKey(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIKeyNavigation obj = LuaScriptMgr.GetNetObject<UIKeyNavigation>(L, 1);
			UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)(int)LuaScriptMgr.GetNumber(L, 2);
			obj.OnKey(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
