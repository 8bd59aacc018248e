/*
 * Exposes the UITextList component to Lua scripts. Two tables map Lua names to static callbacks,
 * and __Register__ hands both to LuaScriptMgr.RegisterLib under the name UITextList. Each callback
 * receives the Lua state pointer, reads its arguments off the Lua stack, forwards them to the
 * component, and returns how many values it pushed. Field callbacks take the target object from
 * stack slot 1. Method callbacks first check the exact argument count. Every callback except
 * GetClassType catches any .NET exception and turns it into a Lua error carrying the exception
 * message.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UITextListWrap
{
	/// <summary>
	/// Lua-callable methods of UITextList, each pairing the name a script uses with its static
	/// callback. GetClassType and GetClassType_s point at the same function. New_s is routed to
	/// _CreateUITextList, which only raises an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Clear", new LuaCSFunction(UITextListWrap.Clear)),
		new LuaMethod("OnScroll", new LuaCSFunction(UITextListWrap.OnScroll)),
		new LuaMethod("OnDrag", new LuaCSFunction(UITextListWrap.OnDrag)),
		new LuaMethod("Add", new LuaCSFunction(UITextListWrap.Add)),
		new LuaMethod("New_s", new LuaCSFunction(UITextListWrap._CreateUITextList)),
		new LuaMethod("GetClassType", new LuaCSFunction(UITextListWrap.GetClassType)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(UITextListWrap.GetClassType))
	};

	/// <summary>
	/// Properties that scripts can read or assign on a UITextList, each with a getter and a setter.
	/// isValid has a null setter, so this table gives Lua no way to assign it.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("textLabel", new LuaCSFunction(UITextListWrap.get_textLabel), new LuaCSFunction(UITextListWrap.set_textLabel)),
		new LuaField("scrollBar", new LuaCSFunction(UITextListWrap.get_scrollBar), new LuaCSFunction(UITextListWrap.set_scrollBar)),
		new LuaField("style", new LuaCSFunction(UITextListWrap.get_style), new LuaCSFunction(UITextListWrap.set_style)),
		new LuaField("paragraphHistory", new LuaCSFunction(UITextListWrap.get_paragraphHistory), new LuaCSFunction(UITextListWrap.set_paragraphHistory)),
		new LuaField("isValid", new LuaCSFunction(UITextListWrap.get_isValid), null),
		new LuaField("scrollValue", new LuaCSFunction(UITextListWrap.get_scrollValue), new LuaCSFunction(UITextListWrap.set_scrollValue))
	};

	/// <summary>
	/// Refuses construction from Lua: it raises a Lua error with a fixed message and pushes
	/// nothing, so New_s cannot produce a UITextList. The catch only comes into play if the error
	/// call itself throws a .NET exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUITextList(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.luaL_error(L, "UITextList class does not have a constructor function");
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Pushes the System.Type of UITextList and reports one result. Unlike the other callbacks, it
	/// reads no arguments and has no try/catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UITextList));
		return 1;
	}

	/// <summary>
	/// Publishes the UITextList name in the given Lua state with both tables above, passing
	/// MonoBehaviour as the base type. Scripts in that state reach these callbacks only after this
	/// has run.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UITextList", typeof(UITextList), UITextListWrap.regs, UITextListWrap.fields, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback below. The target comes from stack slot 1, and
	/// a null target raises an error naming the member. The target is then cast to UITextList, the
	/// member's value is pushed, and 1 is returned as the result count. A target of another type
	/// makes the cast throw, which the catch reports as an error: message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textLabel(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textLabel");
			}
			UITextList uITextList = (UITextList)luaObject;
			LuaScriptMgr.Push(L, uITextList.textLabel);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollBar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollBar");
			}
			UITextList uITextList = (UITextList)luaObject;
			LuaScriptMgr.Push(L, uITextList.scrollBar);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_style(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name style");
			}
			UITextList uITextList = (UITextList)luaObject;
			// style goes out through PushEnum rather than Push. set_style converts the incoming
			// value from a Lua number, so scripts assign style numerically.
			LuaScriptMgr.PushEnum(L, uITextList.style);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paragraphHistory(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name paragraphHistory");
			}
			UITextList uITextList = (UITextList)luaObject;
			LuaScriptMgr.Push(L, uITextList.paragraphHistory);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isValid(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isValid");
			}
			UITextList uITextList = (UITextList)luaObject;
			// Read-only from Lua, because the fields table gives isValid no setter.
			LuaScriptMgr.Push(L, uITextList.isValid);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollValue(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollValue");
			}
			UITextList uITextList = (UITextList)luaObject;
			LuaScriptMgr.Push(L, uITextList.scrollValue);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback below. The target is in stack slot 1, and the
	/// new value is read from slot 3, not slot 2. It returns 0 because nothing is pushed.
	/// GetNetObject returns a plain object, and the explicit cast to UILabel throws for a value of
	/// any other type, which the catch turns into a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textLabel(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textLabel");
			}
			UITextList uITextList = (UITextList)luaObject;
			uITextList.textLabel = (UILabel)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollBar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollBar");
			}
			UITextList uITextList = (UITextList)luaObject;
			uITextList.scrollBar = (UIProgressBar)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_style(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name style");
			}
			UITextList uITextList = (UITextList)luaObject;
			// The Lua number is truncated to int before it becomes a Style, so 1.7 gives the
			// member whose value is 1. The enum cast accepts any int, including one that matches
			// no Style member.
			uITextList.style = (UITextList.Style)((int)LuaScriptMgr.GetNumber(L, 3));
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_paragraphHistory(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name paragraphHistory");
			}
			UITextList uITextList = (UITextList)luaObject;
			// Casting to int drops the fraction toward zero: 2.9 becomes 2 and -1.5 becomes -1.
			uITextList.paragraphHistory = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollValue(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollValue");
			}
			UITextList uITextList = (UITextList)luaObject;
			// The number is cast to float before assignment, so any precision beyond what a float
			// can hold is lost.
			uITextList.scrollValue = (float)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Method pattern: CheckArgsCount counts the target itself, so Clear expects exactly one value,
	/// which is what a script's textList:Clear() supplies. GetNetObject&lt;UITextList&gt; then
	/// takes the target from slot 1. The call pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UITextList textList = LuaScriptMgr.GetNetObject<UITextList>(L, 1);
			textList.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnScroll(IntPtr L)
	{
		int result;
		try
		{
			// Two values are required: the target and one number. The number is cast to float and
			// passed to UITextList.OnScroll.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UITextList textList = LuaScriptMgr.GetNetObject<UITextList>(L, 1);
			float bar = (float)LuaScriptMgr.GetNumber(L, 2);
			textList.OnScroll(bar);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UITextList textList = LuaScriptMgr.GetNetObject<UITextList>(L, 1);
			// Slot 2 must hold something GetVector2 can read as a Vector2. Otherwise the exception
			// becomes a Lua error.
			Vector2 vector = LuaScriptMgr.GetVector2(L, 2);
			textList.OnDrag(vector);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UITextList textList = LuaScriptMgr.GetNetObject<UITextList>(L, 1);
			// The string in slot 2 is read with GetLuaString and handed to UITextList.Add. Nothing
			// is returned to Lua.
			string luaString = LuaScriptMgr.GetLuaString(L, 2);
			textList.Add(luaString);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}
}
