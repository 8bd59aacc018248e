/*
 * Exposes the UIToggle component to Lua. __Register__ hands the method table regs and the property
 * table fields to LuaScriptMgr.RegisterLib, with UIWidgetContainer named as the base type. Each
 * entry is a static callback that reads its arguments off the Lua stack L, calls into UIToggle and
 * pushes any result back. Instance getters take the toggle from stack slot 1. Instance setters
 * take the toggle from slot 1 and the new value from slot 3, while the two static fields work on
 * UIToggle.list and UIToggle.current. Every callback turns a thrown .NET exception into a Lua
 * error prefixed with "error:".
 */
using UnityEngine;
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public class UIToggleWrap
{
	/// <summary>
	/// The Lua-side names differ from the C# ones: New_s maps to __Create__, and both GetClassType
	/// and GetClassType_s map to the same __GetClassType__ callback, which pushes the UIToggle
	/// type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetActiveToggle_s", GetActiveToggle_s),
		new LuaMethod("Set", Set),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Each LuaField pairs a Lua property name with its getter and setter. isColliderEnabled has a
	/// null setter, so Lua can only read it. list_s and current_s are backed by static members of
	/// UIToggle, so a write through any one toggle affects all of them.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("list_s", get_list_s, set_list_s),
		new LuaField("current_s", get_current_s, set_current_s),
		new LuaField("group", get_group, set_group),
		new LuaField("activeSprite", get_activeSprite, set_activeSprite),
		new LuaField("activeAnimation", get_activeAnimation, set_activeAnimation),
		new LuaField("animator", get_animator, set_animator),
		new LuaField("startsActive", get_startsActive, set_startsActive),
		new LuaField("instantTween", get_instantTween, set_instantTween),
		new LuaField("optionCanBeNone", get_optionCanBeNone, set_optionCanBeNone),
		new LuaField("onChange", get_onChange, set_onChange),
		new LuaField("validator", get_validator, set_validator),
		new LuaField("value", get_value, set_value),
		new LuaField("isColliderEnabled", get_isColliderEnabled, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		
		try
		{
		    int count = LuaDLL.lua_gettop(L);
		
		    // Only a call with no arguments creates a toggle. It makes a new GameObject named
		    // "UIToggle", adds the component to it, and returns that component as the single Lua
		    // result. Any nonzero argument count falls through to the error below.
		    if (count == 0)
		    {
				UIToggle obj = new GameObject("UIToggle").AddComponent<UIToggle>();
				LuaScriptMgr.Push(L, obj);
				return 1;
		    }
		    
			LuaDLL.luaL_error(L, "invalid arguments to method: UIToggle.New");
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
        LuaScriptMgr.Push(L, typeof(UIToggle));
        return 1;
    }

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIToggle", typeof(UIToggle), regs, fields, typeof(UIWidgetContainer));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_list_s(IntPtr L)
	{
		try
		{
			// This is a static getter, so no instance is read from the stack. The shared
			// UIToggle.list is handed to PushObject as one object.
			LuaScriptMgr.PushObject(L, UIToggle.list);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_current_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UIToggle.current);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_group(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Getters expect the toggle in slot 1, and a null there raises the unknown-member
			// error. If slot 1 holds some other type, the cast below throws, and the catch reports
			// that as a Lua error.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name group");
			}
			
			UIToggle obj = (UIToggle)o;
			int ret = obj.group;
			LuaScriptMgr.Push(L, ret);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeSprite(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name activeSprite");
			}
			
			UIToggle obj = (UIToggle)o;
			UIWidget ret = obj.activeSprite;
			LuaScriptMgr.Push(L, ret);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeAnimation(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name activeAnimation");
			}
			
			UIToggle obj = (UIToggle)o;
			Animation ret = obj.activeAnimation;
			LuaScriptMgr.Push(L, ret);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_animator(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name animator");
			}
			
			UIToggle obj = (UIToggle)o;
			Animator ret = obj.animator;
			LuaScriptMgr.Push(L, ret);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startsActive(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startsActive");
			}
			
			UIToggle obj = (UIToggle)o;
			bool ret = obj.startsActive;
			LuaScriptMgr.Push(L, ret);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instantTween(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name instantTween");
			}
			
			UIToggle obj = (UIToggle)o;
			bool ret = obj.instantTween;
			LuaScriptMgr.Push(L, ret);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_optionCanBeNone(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name optionCanBeNone");
			}
			
			UIToggle obj = (UIToggle)o;
			bool ret = obj.optionCanBeNone;
			LuaScriptMgr.Push(L, ret);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onChange(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onChange");
			}
			
			UIToggle obj = (UIToggle)o;
			// Unlike the value getters, this one hands the delegate list to PushObject. Changes go
			// through set_onChange, which does not simply assign, so reading and then writing back
			// does not round-trip.
			LuaScriptMgr.PushObject(L, obj.onChange);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_validator(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name validator");
			}
			
			UIToggle obj = (UIToggle)o;
			// The cast to object makes the compiler pick the object overload of Push for the
			// delegate. A null validator goes through the same call.
			LuaScriptMgr.Push(L, (object)obj.validator);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}
			
			UIToggle obj = (UIToggle)o;
			bool ret = obj.value;
			LuaScriptMgr.Push(L, ret);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isColliderEnabled(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isColliderEnabled");
			}
			
			UIToggle obj = (UIToggle)o;
			bool ret = obj.isColliderEnabled;
			LuaScriptMgr.Push(L, ret);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_list_s(IntPtr L)
	{
		try
		{
			// Static setters read only the value in slot 3 and never look at slot 1. A non-null
			// value that is not a BetterList<UIToggle> fails the cast and becomes a Lua error.
			UIToggle.list = (BetterList<UIToggle>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_current_s(IntPtr L)
	{
		try
		{
			UIToggle.current = (UIToggle)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_group(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name group");
			}
			
			UIToggle obj = (UIToggle)o;
			// The int cast truncates the Lua number toward zero, so assigning 2.7 sets group to 2
			// and assigning -1.5 sets it to -1.
			obj.group = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeSprite(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name activeSprite");
			}
			
			UIToggle obj = (UIToggle)o;
			// If GetNetObject returns something other than a UIWidget, the cast throws and the
			// catch reports it as a Lua error.
			obj.activeSprite = (UIWidget)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeAnimation(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name activeAnimation");
			}
			
			UIToggle obj = (UIToggle)o;
			obj.activeAnimation = (Animation)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_animator(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name animator");
			}
			
			UIToggle obj = (UIToggle)o;
			obj.animator = (Animator)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startsActive(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startsActive");
			}
			
			UIToggle obj = (UIToggle)o;
			obj.startsActive = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instantTween(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name instantTween");
			}
			
			UIToggle obj = (UIToggle)o;
			obj.instantTween = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_optionCanBeNone(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name optionCanBeNone");
			}
			
			UIToggle obj = (UIToggle)o;
			obj.optionCanBeNone = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onChange(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onChange");
			}
			
			UIToggle obj = (UIToggle)o;
			// The Lua type of the new value decides what happens. nil empties the list, a function
			// is appended as one more handler, and a table appends each of its functions in order.
			// Assigning a function therefore adds to the existing handlers instead of replacing
			// them, so assign nil first to replace them. Any other type is ignored without error.
			LuaTypes funcType = LuaDLL.lua_type(L, 3);
			
			if (funcType == LuaTypes.LUA_TNIL)
			{
				obj.onChange.Clear();
			}
			else if (funcType == LuaTypes.LUA_TFUNCTION)
			{
				 // The Lua function is wrapped in a parameterless delegate that calls it with no
				 // arguments, so the handler gets no values passed from the toggle.
				 LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				 func._AutoDispose = true;
				 EventDelegate.Add(obj.onChange, delegate()
			            {
			                func.Call();
			            });
			}		
			else if (funcType == LuaTypes.LUA_TTABLE)
			{
				// A copy of the table is pushed so that it sits at index -2 while each element is
				// on top. objlen gives the sequence length, so {f, g} yields 2 and the loop runs
				// for i = 1 and 2.
				LuaDLL.lua_pushvalue(L, 3);
				int reference = LuaDLL.lua_objlen(L, -1);				
				
				for (int i = 1; i <= reference; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					// gettable pops the key i and pushes table[i], which leaves the element at -1
					// for GetLuaFunction.
					LuaDLL.lua_gettable(L, -2);
					
					LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, -1);
					
					// Elements for which GetLuaFunction returns null are skipped without error.
					if (luafunc != null)
					{
						luafunc._AutoDispose = true;
						EventDelegate.Add(obj.onChange, delegate
	                    	{
	                    	   luafunc.Call();
	                    	});
					}
					// Each element is popped after use, and the table copy is popped after the
					// loop, so the stack ends at its starting height. Leaving either one on the
					// stack would shift the -1 and -2 indexes used by the next iteration.
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_validator(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name validator");
			}
			
			UIToggle obj = (UIToggle)o;
			// A null from GetLuaFunction clears the validator. Otherwise the Lua function is
			// wrapped as the new validator delegate.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			
			if (func == null)
			{
				obj.validator = null;
			}
			else
			{
				func._AutoDispose = true;
				obj.validator = delegate(bool param0)
				{
					// Each check passes the proposed bool as the single argument, takes the first
					// value the Lua function returns, and converts it with Convert.ToBoolean to
					// decide the result.
					return Convert.ToBoolean(func.Call(new object[] { param0 })[0]);
				};
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}
			
			UIToggle obj = (UIToggle)o;
			obj.value = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActiveToggle_s(IntPtr L)
	{
		try
		{
			// Exactly one argument is required. The number is truncated to int, so a call with 3.9
			// passes 3 to UIToggle.GetActiveToggle, and its result is pushed as the single return
			// value.
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			UIToggle o = UIToggle.GetActiveToggle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			// This is called as a method, with exactly two arguments: the toggle in slot 1 and the
			// bool state in slot 2. The state goes to UIToggle.Set, and nothing is returned to
			// Lua.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIToggle obj = LuaScriptMgr.GetNetObject<UIToggle>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.Set(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
