/*
 * Exposes the UIPlayTween component to Lua scripts through LuaInterface. __Register__ hands a
 * method table and a field table to LuaScriptMgr.RegisterLib under the Lua name UIPlayTween, with
 * MonoBehaviour recorded as its base type. Each table entry maps a Lua-visible name to a static
 * callback. That callback takes the raw Lua state, reads its arguments from fixed stack slots,
 * acts on the component and returns how many values it pushed. Instance getters and setters find
 * the target component in slot 1, setters take the new value from slot 3, and current_s works on
 * the static UIPlayTween.current with no instance.
 */
using UnityEngine;
using System;
using LuaInterface;

public class UIPlayTweenWrap
{	
	public UIPlayTweenWrap()
	{		
	}
	
	/// <summary>
	/// Lua-callable methods. GetClassType is listed under two names that point at the same
	/// callback. New_s routes to __Create__, which only raises an error, so scripts cannot
	/// construct this component.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Play", Play),
		new LuaMethod("ResetToBeginning", ResetToBeginning),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property accessors, each pairing a getter with a setter. The _s suffix on current_s marks
	/// the one static member, whose callbacks look up no receiver.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("current_s", get_current_s, set_current_s),
		new LuaField("tweenTarget", get_tweenTarget, set_tweenTarget),
		new LuaField("tweenGroup", get_tweenGroup, set_tweenGroup),
		new LuaField("trigger", get_trigger, set_trigger),
		new LuaField("playDirection", get_playDirection, set_playDirection),
		new LuaField("resetOnPlay", get_resetOnPlay, set_resetOnPlay),
		new LuaField("resetIfDisabled", get_resetIfDisabled, set_resetIfDisabled),
		new LuaField("ifDisabledOnPlay", get_ifDisabledOnPlay, set_ifDisabledOnPlay),
		new LuaField("disableWhenFinished", get_disableWhenFinished, set_disableWhenFinished),
		new LuaField("includeChildren", get_includeChildren, set_includeChildren),
		new LuaField("onFinished", get_onFinished, set_onFinished),
	};

	/// <summary>
	/// The attribute lets native Lua invoke this static method as a callback, which ahead-of-time
	/// compiled platforms require; every entry point below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Raises a Lua error instead of creating an object; the catch turns any managed
			// exception into a Lua error with the "error:" prefix used throughout.
			LuaDLL.luaL_error(L, "UIPlayTween class does not have a constructor function");
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{			
		// Pushes the System.Type of UIPlayTween as the single result.
		LuaScriptMgr.Push(L, typeof(UIPlayTween));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		// Must run before any script touches UIPlayTween, since it binds both tables under that
		// Lua name.
		LuaScriptMgr.RegisterLib(L, "UIPlayTween", typeof(UIPlayTween), regs, fields, typeof(MonoBehaviour));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_current_s(IntPtr L)
	{			
		try
		{			
			// Reads the static field directly, so no stack argument is needed and no null check is
			// made.
			LuaScriptMgr.Push(L, UIPlayTween.current);
		}
		catch (System.Exception e)
		{			
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenTarget(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Slot 1 holds the receiver; the same lookup, null test and cast pattern repeats in
			// every instance getter and setter below.
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			// A null receiver is reported as an unknown member, naming the field that was asked
			// for.
			return LuaDLL.luaL_error(L, "unknown member name tweenTarget");
		}
		
		// The cast sits outside the try, so it relies on slot 1 holding a UIPlayTween.
		UIPlayTween obj = (UIPlayTween)o;
		LuaScriptMgr.Push(L, obj.tweenTarget);			
		// Returns 1 because one value was pushed, following the Lua C-function convention of
		// returning the result count.
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenGroup(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name tweenGroup");
		}
		
		UIPlayTween obj = (UIPlayTween)o;
		LuaScriptMgr.Push(L, obj.tweenGroup);			
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trigger(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name trigger");
		}
		
		UIPlayTween obj = (UIPlayTween)o;
		// Enum fields go through PushEnum, while their setters read a plain number, so scripts
		// assign the numeric value.
		LuaScriptMgr.PushEnum(L, obj.trigger);			
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playDirection(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name playDirection");
		}
		
		UIPlayTween obj = (UIPlayTween)o;
		LuaScriptMgr.PushEnum(L, obj.playDirection);			
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetOnPlay(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name resetOnPlay");
		}
		
		UIPlayTween obj = (UIPlayTween)o;
		LuaScriptMgr.Push(L, obj.resetOnPlay);			
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetIfDisabled(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name resetIfDisabled");
		}
		
		UIPlayTween obj = (UIPlayTween)o;
		LuaScriptMgr.Push(L, obj.resetIfDisabled);			
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ifDisabledOnPlay(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name ifDisabledOnPlay");
		}
		
		UIPlayTween obj = (UIPlayTween)o;
		LuaScriptMgr.PushEnum(L, obj.ifDisabledOnPlay);			
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disableWhenFinished(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name disableWhenFinished");
		}
		
		UIPlayTween obj = (UIPlayTween)o;
		// disableWhenFinished is an enum, hence PushEnum here, whereas the neighbouring bool
		// fields use Push.
		LuaScriptMgr.PushEnum(L, obj.disableWhenFinished);			
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_includeChildren(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name includeChildren");
		}
		
		UIPlayTween obj = (UIPlayTween)o;
		LuaScriptMgr.Push(L, obj.includeChildren);			
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onFinished(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name onFinished");
		}
		
		UIPlayTween obj = (UIPlayTween)o;
		// The callback list is pushed as one object with PushObject; assigning to it goes through
		// set_onFinished instead.
		LuaScriptMgr.PushObject(L, obj.onFinished);			
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_current_s(IntPtr L)
	{
		try
		{
			// Static setter: the value comes from slot 3 and no receiver is looked up; a failed
			// cast surfaces as a Lua error through the catch.
			UIPlayTween.current = (UIPlayTween)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenTarget(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name tweenTarget");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		// Slot 3 carries the assigned value, and slot 2 is not read by any setter.
		obj.tweenTarget = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenGroup(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name tweenGroup");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		// The Lua number is truncated toward zero by the cast, so 2.9 becomes group 2.
		obj.tweenGroup = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trigger(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name trigger");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		// Number to int to enum: C# does no range check on the enum cast, so any integer is stored
		// as is. For example, 1.0 becomes the member whose value is 1.
		obj.trigger = (AnimationOrTween.Trigger)(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playDirection(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name playDirection");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		obj.playDirection = (AnimationOrTween.Direction)(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetOnPlay(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name resetOnPlay");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		obj.resetOnPlay = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetIfDisabled(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name resetIfDisabled");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		obj.resetIfDisabled = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ifDisabledOnPlay(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name ifDisabledOnPlay");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		obj.ifDisabledOnPlay = (AnimationOrTween.EnableCondition)(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disableWhenFinished(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name disableWhenFinished");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		obj.disableWhenFinished = (AnimationOrTween.DisableCondition)(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_includeChildren(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name includeChildren");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		obj.includeChildren = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onFinished(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		
		}
		catch (System.Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);	
		}	
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name onFinished");
		}
		
		UIPlayTween obj = (UIPlayTween)o;		
		// Dispatches on the Lua type of the assigned value. Any type other than nil, function or
		// table falls through and leaves onFinished unchanged.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);
		
		if (funcType == LuaTypes.LUA_TNIL)
		{
			// Assigning nil is the only way from Lua to empty the list.
			obj.onFinished.Clear();
		}
		else if (funcType == LuaTypes.LUA_TFUNCTION)
		{	
			// A single function is added next to the callbacks already in the list, not in place
			// of them.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			func._AutoDispose = true;
			// The closure keeps the LuaFunction reachable for as long as the delegate stays in
			// onFinished, and calls it with no arguments.
			EventDelegate.Callback fc = () => 	{
				func.Call();
			};
			EventDelegate.Add(obj.onFinished, fc);
		}
		else if (funcType == LuaTypes.LUA_TTABLE)
		{
			// Copies the table to the top so the loop can reach it at -2 after pushing each key.
			LuaDLL.lua_pushvalue(L, 3);
			// lua_objlen gives the array length, so only keys 1 to len are visited. A table {f, g}
			// yields len 2 and two callbacks, and hash keys are ignored.
			int len = LuaDLL.lua_objlen(L, -1);
			
			for (int i = 1; i <= len; i++)
			{
				LuaDLL.lua_pushnumber(L, i);
				// Replaces the key at -1 with table[i], leaving the table at -2 again.
				LuaDLL.lua_gettable(L, -2);
				LuaFunction item = LuaScriptMgr.GetLuaFunction(L, -1);
				
				// Entries from which no function is obtained are skipped without an error.
				if (item != null)
				{
					item._AutoDispose = true;
					// Each iteration captures its own item variable, so every closure calls its
					// own function.
					EventDelegate.Callback itemFc = () => 	{
						item.Call();
					};
					EventDelegate.Add(obj.onFinished, itemFc);
				}
				
				// Pops table[i], so the stack is one above its starting depth again before the
				// next index.
				LuaDLL.lua_pop(L, 1);
			}
			
			// Removes the copied table, restoring the stack to its depth on entry.
			LuaDLL.lua_pop(L, 1);
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Checks for two arguments: the component in slot 1 and the bool in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIPlayTween obj = LuaScriptMgr.GetNetObject<UIPlayTween>(L, 1);
			System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
			// Unlike the accessors, methods read the receiver with GetNetObject<UIPlayTween> and
			// take their arguments from slot 2 onward.
			obj.Play(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetToBeginning(IntPtr L)
	{
		try
		{
			// Only the component itself is expected; nothing is returned to Lua.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIPlayTween obj = LuaScriptMgr.GetNetObject<UIPlayTween>(L, 1);
			obj.ResetToBeginning();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
}
