/*
 * Exposes the UIPlayAnimation component to Lua: __Register__ hands the regs method table and the
 * fields property table to LuaScriptMgr.RegisterLib under the Lua name UIPlayAnimation, with
 * MonoBehaviour as the base type. Each callback takes the Lua state, reads its arguments from
 * fixed stack slots, forwards to the component and returns how many values it pushed: one for
 * getters and GetClassType, zero otherwise. Instance getters and setters read the component from
 * slot 1, and setters take the new value from slot 3. Any exception is turned into a Lua error
 * prefixed with "error:".
 */
using System;
using LuaInterface;

public class UIPlayAnimationWrap
{
	/// <summary>
	/// Methods callable from Lua; GetClassType appears under two names bound to one callback, and
	/// New_s maps to a callback that only reports an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Play", Play),
		new LuaMethod("PlayForward", PlayForward),
		new LuaMethod("PlayReverse", PlayReverse),
		new LuaMethod("New_s", _CreateUIPlayAnimation),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};

	/// <summary>
	/// Property table pairing each Lua-visible name with its getter and setter; current_s maps to
	/// the static UIPlayAnimation.current rather than to an instance field.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("current_s", get_current, set_current),
		new LuaField("target", get_target, set_target),
		new LuaField("animator", get_animator, set_animator),
		new LuaField("clipName", get_clipName, set_clipName),
		new LuaField("trigger", get_trigger, set_trigger),
		new LuaField("playDirection", get_playDirection, set_playDirection),
		new LuaField("resetOnPlay", get_resetOnPlay, set_resetOnPlay),
		new LuaField("clearSelection", get_clearSelection, set_clearSelection),
		new LuaField("ifDisabledOnPlay", get_ifDisabledOnPlay, set_ifDisabledOnPlay),
		new LuaField("disableWhenFinished", get_disableWhenFinished, set_disableWhenFinished),
		new LuaField("onFinished", get_onFinished, set_onFinished),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIPlayAnimation", typeof(UIPlayAnimation), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Lua cannot construct this component: the callback always raises a Lua error and pushes
	/// nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIPlayAnimation(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIPlayAnimation class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}


	/// <summary>
	/// Pushes the System.Type of UIPlayAnimation as the single return value and reads no arguments
	/// from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIPlayAnimation));
		return 1;
	}

	/// <summary>
	/// Reads the static current field, so no object is taken from the stack; it returns one value,
	/// or raises a Lua error if pushing throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_current(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UIPlayAnimation.current);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Getter pattern shared by the instance properties below: slot 1 holds the component, a null
	/// there is reported as an unknown member name, and the field value is pushed as the one
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			LuaScriptMgr.Push(L, obj.target);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_animator(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name animator");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			LuaScriptMgr.Push(L, obj.animator);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clipName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clipName");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			LuaScriptMgr.Push(L, obj.clipName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trigger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name trigger");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			// Enum-typed fields go through PushEnum instead of Push; trigger, playDirection,
			// ifDisabledOnPlay and disableWhenFinished all do this.
			LuaScriptMgr.PushEnum(L, obj.trigger);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playDirection(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playDirection");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			LuaScriptMgr.PushEnum(L, obj.playDirection);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetOnPlay(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resetOnPlay");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			LuaScriptMgr.Push(L, obj.resetOnPlay);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clearSelection(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clearSelection");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			LuaScriptMgr.Push(L, obj.clearSelection);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ifDisabledOnPlay(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ifDisabledOnPlay");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			LuaScriptMgr.PushEnum(L, obj.ifDisabledOnPlay);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disableWhenFinished(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disableWhenFinished");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			LuaScriptMgr.PushEnum(L, obj.disableWhenFinished);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onFinished(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			// The delegate list is pushed through PushObject; set_onFinished is where Lua adds or
			// clears callbacks.
			LuaScriptMgr.PushObject(L, obj.onFinished);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setter for the static current field: slot 1 is never read, only the value in slot 3, and a
	/// non-null object of a type other than UIPlayAnimation makes the cast throw, which the catch
	/// turns into a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_current(IntPtr L)
	{
		try
		{
			UIPlayAnimation.current = (UIPlayAnimation)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Setter pattern for the instance fields: slot 1 is the component and slot 3 the new value;
	/// nothing is pushed, so it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;			
			// A non-null object that is not an Animation makes this cast throw, which surfaces as
			// a Lua error.
			obj.target = (UnityEngine.Animation)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_animator(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name animator");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;			
			obj.animator = (UnityEngine.Animator)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clipName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clipName");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			obj.clipName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trigger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name trigger");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			// Lua numbers arrive as double and are truncated toward zero before the enum cast, so
			// 2.9 stores the value 2; C# enum casts accept any int, so a number with no matching
			// member is stored unchanged.
			obj.trigger = (AnimationOrTween.Trigger)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playDirection(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playDirection");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			// Same conversion as trigger: for example -1.5 becomes -1 before the cast to
			// Direction.
			obj.playDirection = (AnimationOrTween.Direction)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetOnPlay(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resetOnPlay");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			obj.resetOnPlay = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clearSelection(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name clearSelection");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			obj.clearSelection = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ifDisabledOnPlay(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ifDisabledOnPlay");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			obj.ifDisabledOnPlay = (AnimationOrTween.EnableCondition)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disableWhenFinished(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disableWhenFinished");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;
			obj.disableWhenFinished = (AnimationOrTween.DisableCondition)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Unlike the other setters, this one edits the onFinished list in place, depending on the Lua
	/// type in slot 3: nil clears it, a function is appended, and a table has each array element
	/// appended, while any other type leaves the list untouched. Because it appends, assigning a
	/// function twice keeps both callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onFinished(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}

			UIPlayAnimation obj = (UIPlayAnimation)o;

			LuaTypes funcType = LuaDLL.lua_type(L, 3);
			
			if (funcType == LuaTypes.LUA_TNIL)
			{
				obj.onFinished.Clear();
			}
			else if (funcType == LuaTypes.LUA_TFUNCTION) 
			{
				// The Lua function is wrapped in a closure that calls it with no arguments when
				// the delegate fires; _AutoDispose is set on the handle before it is stored.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				func._AutoDispose = true;
				EventDelegate.Add(obj.onFinished, new EventDelegate.Callback(() => { func.Call(); }));
			}
			else if (funcType == LuaTypes.LUA_TTABLE)
			{
				// Copies the table to the top so the loop can address it at -2 once a value sits
				// above it; objLen is the sequence length, so {f, g} gives 2.
				LuaDLL.lua_pushvalue(L, 3);
				int objLen = LuaDLL.lua_objlen(L, -1);
				
				for (int i = 1;i <= objLen;i++) 
				{
					// Pushing i and calling gettable replaces the key with t[i] at -1, keeping the
					// table copy at -2.
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction func = LuaScriptMgr.GetLuaFunction(L, -1);
					
					// Elements for which GetLuaFunction returns null are skipped instead of
					// failing the whole assignment.
					if (func != null)
					{
						func._AutoDispose = true;
						// func is declared inside the loop body, so each closure captures its own
						// function rather than the last one.
						EventDelegate.Add(obj.onFinished, new EventDelegate.Callback(() => { func.Call(); }));
					}
				
					// Pops t[i] so the table copy is back on top for the next iteration.
					LuaDLL.lua_pop(L, 1);
				}
					
				// Removes the table copy, leaving the stack as the setter found it.
				LuaDLL.lua_pop(L, 1);
			} 
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}

	/// <summary>
	/// Dispatches on the argument count, which includes the component in slot 1: obj:Play(true)
	/// gives 2 and calls Play(bool), obj:Play(true, false) gives 3 and calls the two-bool overload,
	/// and any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		try
		{
			if (count == 2)
			{

				UIPlayAnimation obj = LuaScriptMgr.GetNetObject<UIPlayAnimation>(L, 1);
				System.Boolean arg0 = (System.Boolean)LuaScriptMgr.GetBoolean(L, 2);
				
				obj.Play(arg0);

				return 0;
			}
			else if (count == 3)
			{

				UIPlayAnimation obj = LuaScriptMgr.GetNetObject<UIPlayAnimation>(L, 1);
				System.Boolean arg0 = (System.Boolean)LuaScriptMgr.GetBoolean(L, 2);
				System.Boolean arg1 = (System.Boolean)LuaScriptMgr.GetBoolean(L, 3);
				
				obj.Play(arg0, arg1);

				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIPlayAnimation.Play");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Accepts exactly the component, checked by CheckArgsCount, and forwards to PlayForward;
	/// nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayForward(IntPtr L)
	{
		try
		{

			LuaScriptMgr.CheckArgsCount(L, 1);

			UIPlayAnimation obj = LuaScriptMgr.GetNetObject<UIPlayAnimation>(L, 1);
			obj.PlayForward();

		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	/// <summary>
	/// Mirror of PlayForward for the reverse direction, with the same single-argument check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayReverse(IntPtr L)
	{
		try
		{

			LuaScriptMgr.CheckArgsCount(L, 1);

			UIPlayAnimation obj = LuaScriptMgr.GetNetObject<UIPlayAnimation>(L, 1);
			obj.PlayReverse();

		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
