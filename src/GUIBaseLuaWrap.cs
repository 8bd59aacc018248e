/*
 * Binds GUIBaseLua into Lua as a library of the same name, with one read/write field, showing, and
 * wrappers for its window and event methods. Instance wrappers expect the GUIBaseLua object in
 * stack slot 1, followed by the method arguments, so every argument count below includes that
 * slot. Where a method has overloads, the wrapper picks one by argument count and by testing the
 * value at a slot, then pushes a GameObject when the chosen overload returns one. Exceptions are
 * caught and raised again as Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class GUIBaseLuaWrap
{
	/// <summary>
	/// Maps each Lua name to its wrapper. New_s leads only to the refusal in __Create__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("OnInit", OnInit),
		new LuaMethod("RegEvent", RegEvent),
		new LuaMethod("ClearEvent", ClearEvent),
		new LuaMethod("UnRegEvent", UnRegEvent),
		new LuaMethod("Wait", Wait),
		new LuaMethod("Show", Show),
		new LuaMethod("ShowAll", ShowAll),
		new LuaMethod("Hide", Hide),
		new LuaMethod("OnDestroyWindow", OnDestroyWindow),
		new LuaMethod("MoveToAnchorAndHide", MoveToAnchorAndHide),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// showing is the only field entry, and it has both a getter and a setter wrapper.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("showing", get_showing, set_showing),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Construction from Lua is refused with a Lua error; this wrapper never creates an
			// instance.
			LuaDLL.luaL_error(L, "GUIBaseLua class does not have a constructor function");
			return 0;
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
        // Pushes the GUIBaseLua System.Type as a single result.
        LuaScriptMgr.Push(L, typeof(GUIBaseLua));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // UnityEngine.MonoBehaviour is passed as the base type for this library.
        LuaScriptMgr.RegisterLib(L, "GUIBaseLua", typeof(GUIBaseLua), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_showing(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object whose field is read. A null lookup raises the error below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showing");
			}

			// The cast throws if slot 1 holds some other type, and the catch below reports that as
			// a Lua error.
			GUIBaseLua obj = (GUIBaseLua)o;
			LuaScriptMgr.Push(L, obj.showing);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showing(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showing");
			}

			GUIBaseLua obj = (GUIBaseLua)o;
			// The new value is taken from slot 3; slot 1 is the object and slot 2 is not read
			// here.
			obj.showing = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnInit(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
			// Exactly two slots are required, the object and a Lua table, and that table is passed
			// to OnInit.
			LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 2);
			obj.OnInit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegEvent(IntPtr L)
	{
		try
		{
			// The count includes the object in slot 1, so obj:RegEvent(1, "btn", fn) gives 4 and
			// takes this first branch. A string in slot 3 selects the overload that takes a name.
			// Five arguments add a Lua table as a fourth method argument.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4 && LuaScriptMgr.CheckType(L, typeof(string), 3))
			{
				GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				string arg1 = LuaScriptMgr.GetString(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				UnityEngine.GameObject o = obj.RegEvent(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				// Any value here that is not a GameObject makes the cast throw
				// InvalidCastException, which is reported as a Lua error.
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				UnityEngine.GameObject o = obj.RegEvent(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckType(L, typeof(string), 3))
			{
				GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				string arg1 = LuaScriptMgr.GetString(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				// The table in slot 5 is passed as the extra fourth argument to RegEvent.
				LuaTable arg3 = LuaScriptMgr.GetLuaTable(L, 5);
				UnityEngine.GameObject o = obj.RegEvent(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				LuaTable arg3 = LuaScriptMgr.GetLuaTable(L, 5);
				UnityEngine.GameObject o = obj.RegEvent(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUIBaseLua.RegEvent");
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
	static int ClearEvent(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
			obj.ClearEvent();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Unlike RegEvent, both branches test all three slots, including that slot 1 holds a
			// GUIBaseLua. A call whose slot 3 is neither a GameObject nor a string falls through
			// to the error branch.
			if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(GUIBaseLua), typeof(int), typeof(UnityEngine.GameObject)))
			{
				GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
				obj.UnRegEvent(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(GUIBaseLua), typeof(int), typeof(string)))
			{
				GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				string arg1 = LuaScriptMgr.GetString(L, 3);
				obj.UnRegEvent(arg0, arg1);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUIBaseLua.UnRegEvent");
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
	static int Wait(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
			// The Lua number is narrowed from double to float before reaching Wait.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.Wait(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			// Show, ShowAll, Hide and OnDestroyWindow each require exactly one argument, the
			// object itself, and push nothing back.
			LuaScriptMgr.CheckArgsCount(L, 1);
			GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
			obj.Show();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAll(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
			obj.ShowAll();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
			obj.Hide();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroyWindow(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
			obj.OnDestroyWindow();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveToAnchorAndHide(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The overload that takes a string pushes its GameObject as one result, while the
			// GameObject overload pushes nothing. Lua therefore gets a return value only when it
			// passes a name in slot 2.
			if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(GUIBaseLua), typeof(string), typeof(int)))
			{
				GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				// The number in slot 3 is truncated toward zero before the call, so 2.7 becomes 2.
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GameObject o = obj.MoveToAnchorAndHide(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(GUIBaseLua), typeof(UnityEngine.GameObject), typeof(int)))
			{
				GUIBaseLua obj = LuaScriptMgr.GetNetObject<GUIBaseLua>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				obj.MoveToAnchorAndHide(arg0, arg1);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUIBaseLua.MoveToAnchorAndHide");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
		return 0;
	}
}
