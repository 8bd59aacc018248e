/*
 * Exposes UIColorPicker to Lua through LuaScriptMgr. __Register__ hands the method table regs and
 * the property table fields to RegisterLib under the name UIColorPicker, with
 * UnityEngine.MonoBehaviour as the base type. Each callback reads its arguments off the Lua stack
 * and calls into UIColorPicker. It then pushes any result and returns how many values it pushed.
 * Names ending in _s map to static members (current, Sample). Every exception is caught and raised
 * as a Lua error carrying its message.
 */
using System;
using LuaInterface;

public class UIColorPickerWrap
{
	/// <summary>
	/// Both GetClassType names share one callback. New_s maps to a constructor that only raises an
	/// error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Select", Select),
		new LuaMethod("Sample_s", Sample_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a Lua-visible property with its getter and setter. current_s is static; the
	/// others read the instance at stack index 1.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("current_s", get_current_s, set_current_s),
		new LuaField("value", get_value, set_value),
		new LuaField("selectionWidget", get_selectionWidget, set_selectionWidget),
		new LuaField("onChange", get_onChange, set_onChange),
	};

	/// <summary>
	/// UIColorPicker cannot be built from Lua: every call raises a Lua error. The trailing return 0
	/// only gives C# the return path it requires.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIColorPicker class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIColorPicker));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIColorPicker", typeof(UIColorPicker), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// This static getter takes nothing from the stack. It pushes UIColorPicker.current cast to
	/// UnityEngine.Object, which selects that Push overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_current_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UIColorPicker.current);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// If index 1 holds no object, the read is reported as an unknown member rather than
			// failing in the cast below.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			UIColorPicker obj = (UIColorPicker)o;
			LuaScriptMgr.Push(L, obj.value);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectionWidget(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name selectionWidget");
			}

			UIColorPicker obj = (UIColorPicker)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.selectionWidget);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onChange(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onChange");
			}

			UIColorPicker obj = (UIColorPicker)o;
			// onChange is pushed with PushObject as a plain object, not through the
			// UnityEngine.Object overload used for the other members.
			LuaScriptMgr.PushObject(L, obj.onChange);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Field setters find the assigned value at index 3, after the target (1) and the key (2), as
	/// in a Lua __newindex call. Index 1 goes unused here because current is static.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_current_s(IntPtr L)
	{
		try
		{
			UIColorPicker.current = (UIColorPicker)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			UIColorPicker obj = (UIColorPicker)o;
			// GetColor converts the Lua value at index 3 into a UnityEngine.Color before the
			// assignment.
			obj.value = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectionWidget(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name selectionWidget");
			}

			UIColorPicker obj = (UIColorPicker)o;
			obj.selectionWidget = (UIWidget)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onChange(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onChange");
			}

			UIColorPicker obj = (UIColorPicker)o;
			// The type of the assigned value picks the branch. A function, or a table of
			// functions, is added to onChange, and nil clears it. Any other type leaves onChange
			// unchanged and still returns normally.
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

            if (funcType == LuaTypes.LUA_TFUNCTION)
            {
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
                func._AutoDispose = true;
                // EventDelegate.Add appends, so assigning a function twice registers two
                // callbacks. The lambda captures func and calls it with no arguments.
                EventDelegate.Add(obj.onChange, new EventDelegate.Callback(() => { func.Call(); }));
            }
            else if (funcType == LuaTypes.LUA_TTABLE)
            {
                // A copy of the table goes on top so that index -2 refers to it while each key is
                // pushed. The final pop removes this copy and leaves the stack as it was.
                LuaDLL.lua_pushvalue(L, 3);
                int len = LuaDLL.lua_objlen(L, -1);

                // This walks the array part from 1 to len. For {f1, f2}, len is 2, so f1 and f2
                // are each added. Entries for which GetLuaFunction returns null are skipped.
                for (int i = 1; i <= len; ++i)
                {
                    LuaDLL.lua_pushnumber(L, i);
                    // gettable replaces the pushed index with table[i], and the pop below removes
                    // it before the next index is pushed.
                    LuaDLL.lua_gettable(L, -2);
                    LuaFunction func = LuaScriptMgr.GetLuaFunction(L, -1);

                    if (func != null)
                    {
                        func._AutoDispose = true;
                        EventDelegate.Add(obj.onChange, new EventDelegate.Callback(() => { func.Call(); }));
                    }

                    LuaDLL.lua_pop(L, 1);
                }

                LuaDLL.lua_pop(L, 1);
            }
            else if(funcType == LuaTypes.LUA_TNIL)
            {
                // Assigning nil is the only way this setter removes callbacks.
                obj.onChange.Clear();
            }

			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Select(IntPtr L)
	{
		try
		{
			// Overloads are told apart by stack size and argument types. The Color form is tested
			// first and returns the picked Vector2 position. The Vector2 form returns nothing.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UIColorPicker), typeof(UnityEngine.Color)))
			{
				UIColorPicker obj = LuaScriptMgr.GetNetObject<UIColorPicker>(L, 1);
				UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 2);
				UnityEngine.Vector2 o = obj.Select(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UIColorPicker), typeof(UnityEngine.Vector2)))
			{
				UIColorPicker obj = LuaScriptMgr.GetNetObject<UIColorPicker>(L, 1);
				UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
				obj.Select(arg0);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIColorPicker.Select");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sample_s(IntPtr L)
	{
		try
		{
			// Exactly two numbers are required. Both are narrowed from Lua's double to float
			// before Sample is called, and the resulting Color is the single return value.
			LuaScriptMgr.CheckArgsCount(L, 2);
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Color o = UIColorPicker.Sample(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
