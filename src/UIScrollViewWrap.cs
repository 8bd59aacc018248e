/*
 * Exposes the UIScrollView component to Lua scripts. __Register__ passes the method table regs and
 * the property table fields to LuaScriptMgr.RegisterLib under the name UIScrollView, with
 * MonoBehaviour as the base type. Each entry is a static callback that receives the Lua state and
 * reads the instance from stack slot 1. It converts the remaining stack values to C# types, then
 * calls or assigns on the component and pushes any result back. Every callback returns the number
 * of values it pushed, and turns any thrown exception into a Lua error whose text starts with
 * "error:".
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static tables and static callbacks. Nothing here is reachable from Lua until
/// __Register__ has been run against a Lua state.
/// </summary>
public class UIScrollViewWrap
{
	/// <summary>
	/// Nothing to initialise: every member is static, so an instance carries no state of its own.
	/// </summary>
	public UIScrollViewWrap()
	{
	}

	/// <summary>
	/// Method table given to RegisterLib. Each LuaMethod pairs the name Lua code uses with the
	/// callback that serves it. New_s routes to __Create__, which always raises an error.
	/// GetClassType and GetClassType_s both route to the same __GetClassType__ callback, so either
	/// name returns the same Type. Adding a method means writing a callback below and listing it
	/// here; a callback that is not listed cannot be reached from Lua.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("RestrictWithinBounds", new LuaCSFunction(UIScrollViewWrap.RestrictWithinBounds)),
		new LuaMethod("DisableSpring", new LuaCSFunction(UIScrollViewWrap.DisableSpring)),
		new LuaMethod("UpdateScrollbars", new LuaCSFunction(UIScrollViewWrap.UpdateScrollbars)),
		new LuaMethod("SetDragAmount", new LuaCSFunction(UIScrollViewWrap.SetDragAmount)),
		new LuaMethod("InvalidateBounds", new LuaCSFunction(UIScrollViewWrap.InvalidateBounds)),
		new LuaMethod("ResetPosition", new LuaCSFunction(UIScrollViewWrap.ResetPosition)),
		new LuaMethod("UpdatePosition", new LuaCSFunction(UIScrollViewWrap.UpdatePosition)),
		new LuaMethod("OnScrollBar", new LuaCSFunction(UIScrollViewWrap.OnScrollBar)),
		new LuaMethod("MoveRelative", new LuaCSFunction(UIScrollViewWrap.MoveRelative)),
		new LuaMethod("MoveAbsolute", new LuaCSFunction(UIScrollViewWrap.MoveAbsolute)),
		new LuaMethod("Press", new LuaCSFunction(UIScrollViewWrap.Press)),
		new LuaMethod("Drag", new LuaCSFunction(UIScrollViewWrap.Drag)),
		new LuaMethod("Scroll", new LuaCSFunction(UIScrollViewWrap.Scroll)),
		new LuaMethod("OnPan", new LuaCSFunction(UIScrollViewWrap.OnPan)),
		new LuaMethod("RestrictWithinView", new LuaCSFunction(UIScrollViewWrap.RestrictWithinView)),
		new LuaMethod("New_s", new LuaCSFunction(UIScrollViewWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(UIScrollViewWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(UIScrollViewWrap.__GetClassType__))
	};

	/// <summary>
	/// Property table: each LuaField gives a name, a getter and a setter. Seven entries have a null
	/// setter and so have no write path here: panel, isDragging, bounds, canMoveHorizontally,
	/// canMoveVertically, shouldMoveHorizontally and shouldMoveVertically. list_s is the only entry
	/// bound to the static UIScrollView.list rather than to a field of one instance.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("considerInactive", new LuaCSFunction(UIScrollViewWrap.get_considerInactive), new LuaCSFunction(UIScrollViewWrap.set_considerInactive)),
		new LuaField("list_s", new LuaCSFunction(UIScrollViewWrap.get_list_s), new LuaCSFunction(UIScrollViewWrap.set_list_s)),
		new LuaField("movement", new LuaCSFunction(UIScrollViewWrap.get_movement), new LuaCSFunction(UIScrollViewWrap.set_movement)),
		new LuaField("dragEffect", new LuaCSFunction(UIScrollViewWrap.get_dragEffect), new LuaCSFunction(UIScrollViewWrap.set_dragEffect)),
		new LuaField("restrictWithinPanel", new LuaCSFunction(UIScrollViewWrap.get_restrictWithinPanel), new LuaCSFunction(UIScrollViewWrap.set_restrictWithinPanel)),
		new LuaField("disableDragIfFits", new LuaCSFunction(UIScrollViewWrap.get_disableDragIfFits), new LuaCSFunction(UIScrollViewWrap.set_disableDragIfFits)),
		new LuaField("smoothDragStart", new LuaCSFunction(UIScrollViewWrap.get_smoothDragStart), new LuaCSFunction(UIScrollViewWrap.set_smoothDragStart)),
		new LuaField("iOSDragEmulation", new LuaCSFunction(UIScrollViewWrap.get_iOSDragEmulation), new LuaCSFunction(UIScrollViewWrap.set_iOSDragEmulation)),
		new LuaField("scrollWheelFactor", new LuaCSFunction(UIScrollViewWrap.get_scrollWheelFactor), new LuaCSFunction(UIScrollViewWrap.set_scrollWheelFactor)),
		new LuaField("momentumAmount", new LuaCSFunction(UIScrollViewWrap.get_momentumAmount), new LuaCSFunction(UIScrollViewWrap.set_momentumAmount)),
		new LuaField("dampenStrength", new LuaCSFunction(UIScrollViewWrap.get_dampenStrength), new LuaCSFunction(UIScrollViewWrap.set_dampenStrength)),
		new LuaField("horizontalScrollBar", new LuaCSFunction(UIScrollViewWrap.get_horizontalScrollBar), new LuaCSFunction(UIScrollViewWrap.set_horizontalScrollBar)),
		new LuaField("verticalScrollBar", new LuaCSFunction(UIScrollViewWrap.get_verticalScrollBar), new LuaCSFunction(UIScrollViewWrap.set_verticalScrollBar)),
		new LuaField("showScrollBars", new LuaCSFunction(UIScrollViewWrap.get_showScrollBars), new LuaCSFunction(UIScrollViewWrap.set_showScrollBars)),
		new LuaField("customMovement", new LuaCSFunction(UIScrollViewWrap.get_customMovement), new LuaCSFunction(UIScrollViewWrap.set_customMovement)),
		new LuaField("contentPivot", new LuaCSFunction(UIScrollViewWrap.get_contentPivot), new LuaCSFunction(UIScrollViewWrap.set_contentPivot)),
		new LuaField("onDragStarted", new LuaCSFunction(UIScrollViewWrap.get_onDragStarted), new LuaCSFunction(UIScrollViewWrap.set_onDragStarted)),
		new LuaField("onDragFinished", new LuaCSFunction(UIScrollViewWrap.get_onDragFinished), new LuaCSFunction(UIScrollViewWrap.set_onDragFinished)),
		new LuaField("onMomentumMove", new LuaCSFunction(UIScrollViewWrap.get_onMomentumMove), new LuaCSFunction(UIScrollViewWrap.set_onMomentumMove)),
		new LuaField("onStoppedMoving", new LuaCSFunction(UIScrollViewWrap.get_onStoppedMoving), new LuaCSFunction(UIScrollViewWrap.set_onStoppedMoving)),
		new LuaField("centerOnChild", new LuaCSFunction(UIScrollViewWrap.get_centerOnChild), new LuaCSFunction(UIScrollViewWrap.set_centerOnChild)),
		new LuaField("panel", new LuaCSFunction(UIScrollViewWrap.get_panel), null),
		new LuaField("isDragging", new LuaCSFunction(UIScrollViewWrap.get_isDragging), null),
		new LuaField("bounds", new LuaCSFunction(UIScrollViewWrap.get_bounds), null),
		new LuaField("canMoveHorizontally", new LuaCSFunction(UIScrollViewWrap.get_canMoveHorizontally), null),
		new LuaField("canMoveVertically", new LuaCSFunction(UIScrollViewWrap.get_canMoveVertically), null),
		new LuaField("shouldMoveHorizontally", new LuaCSFunction(UIScrollViewWrap.get_shouldMoveHorizontally), null),
		new LuaField("shouldMoveVertically", new LuaCSFunction(UIScrollViewWrap.get_shouldMoveVertically), null),
		new LuaField("currentMomentum", new LuaCSFunction(UIScrollViewWrap.get_currentMomentum), new LuaCSFunction(UIScrollViewWrap.set_currentMomentum))
	};

	/// <summary>
	/// Raises a Lua error for every call to New_s, whatever the arguments, so UIScrollView objects
	/// cannot be built through this binding. The catch only covers an exception thrown by the error
	/// call itself, and it reports that with the usual "error:" prefix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.luaL_error(L, "UIScrollView class does not have a constructor function");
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
	/// Pushes the System.Type object for UIScrollView and reports one result. It reads nothing from
	/// the stack, so any arguments passed to GetClassType or GetClassType_s are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIScrollView));
		return 1;
	}

	/// <summary>
	/// Must run for a Lua state before scripts use UIScrollView, since it is what installs regs and
	/// fields. The last argument names MonoBehaviour as the base type of the registered class.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIScrollView", typeof(UIScrollView), UIScrollViewWrap.regs, UIScrollViewWrap.fields, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Pattern shared by every instance getter below. Slot 1 must resolve to a UIScrollView. A
	/// missing object is reported as an unknown member name error naming this property. An object
	/// of another type instead fails the cast and is reported through the catch. Each getter
	/// returns 1 for the single value it pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_considerInactive(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name considerInactive");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.considerInactive);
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
	/// Reads the static UIScrollView.list, so no instance is needed and slot 1 is never read.
	/// Whatever list is stored is pushed through PushObject, unlike the Push and PushEnum calls
	/// used for instance properties.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_list_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.PushObject(L, UIScrollView.list);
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
	/// Enum properties (movement, dragEffect, showScrollBars and contentPivot) are pushed with
	/// PushEnum. Their setters, however, read a number with GetNumber and cast it back, so Lua code
	/// should assign the numeric value of the enum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_movement(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name movement");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.PushEnum(L, uIScrollView.movement);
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
	/// Same enum path as movement. The matching setter converts the number through int to
	/// UIScrollView.DragEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragEffect(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name dragEffect");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.PushEnum(L, uIScrollView.dragEffect);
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
	/// Plain boolean read. set_restrictWithinPanel writes it back from slot 3 using GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_restrictWithinPanel(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name restrictWithinPanel");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.restrictWithinPanel);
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
	/// The null check covers only a missing object. A non-null value of the wrong type passes the
	/// check and fails at the cast, which the catch then reports.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_disableDragIfFits(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disableDragIfFits");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.disableDragIfFits);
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
	/// Boolean read of smoothDragStart, following the same getter pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_smoothDragStart(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name smoothDragStart");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.smoothDragStart);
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
	/// Boolean read of iOSDragEmulation. The property name is used as it stands in the error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iOSDragEmulation(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name iOSDragEmulation");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.iOSDragEmulation);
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
	/// Float property, pushed as a Lua number. The setter narrows the incoming double back to
	/// float, so a value written and read again can differ in its low digits.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollWheelFactor(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollWheelFactor");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.scrollWheelFactor);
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
	/// Float read of momentumAmount. Its setter applies the same double-to-float narrowing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_momentumAmount(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name momentumAmount");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.momentumAmount);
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
	/// Float read of dampenStrength, with the same round trip as scrollWheelFactor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dampenStrength(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name dampenStrength");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.dampenStrength);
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
	/// Pushes the UIProgressBar reference stored on the view. The setter accepts whatever object
	/// sits in slot 3 and casts it to UIProgressBar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalScrollBar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollBar");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.horizontalScrollBar);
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
	/// Vertical counterpart of horizontalScrollBar, with the same push and cast behaviour.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalScrollBar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollBar");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.verticalScrollBar);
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
	/// Enum read of showScrollBars. set_showScrollBars converts a number back to
	/// UIScrollView.ShowCondition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_showScrollBars(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showScrollBars");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.PushEnum(L, uIScrollView.showScrollBars);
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
	/// Pushes the Vector2 held in customMovement. The setter reads it back from slot 3 with
	/// GetVector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_customMovement(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name customMovement");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.customMovement);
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
	/// Enum read of contentPivot, whose type is UIWidget.Pivot rather than an enum nested in
	/// UIScrollView.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_contentPivot(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name contentPivot");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.PushEnum(L, uIScrollView.contentPivot);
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
	/// The cast to object picks the object overload of Push, so Lua receives the delegate currently
	/// stored on the view. For a handler that was set from Lua, that delegate is the wrapping
	/// closure built in set_onDragStarted, not the original Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onDragStarted(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDragStarted");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, (object)uIScrollView.onDragStarted);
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
	/// Same as onDragStarted: the value pushed is the stored delegate, not a Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onDragFinished(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDragFinished");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, (object)uIScrollView.onDragFinished);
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
	/// Pushes the onMomentumMove delegate as an object, following the same rules as the other
	/// callback getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onMomentumMove(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onMomentumMove");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, (object)uIScrollView.onMomentumMove);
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
	/// Pushes the onStoppedMoving delegate as an object. A handler set from Lua comes back as its
	/// wrapping closure.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onStoppedMoving(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onStoppedMoving");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, (object)uIScrollView.onStoppedMoving);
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
	/// Pushes the UICenterOnChild reference. set_centerOnChild assigns it by casting the object
	/// found in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_centerOnChild(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name centerOnChild");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.centerOnChild);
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
	/// Read-only from Lua, because its fields entry has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_panel(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name panel");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.panel);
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
	/// Read-only. The value reflects the drag state at the moment of the read and is not updated
	/// later in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDragging(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isDragging");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.isDragging);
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
	/// Uses PushValue for the Bounds struct, unlike the Push calls used by the other getters. There
	/// is no setter, so Lua cannot assign bounds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bounds(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name bounds");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.PushValue(L, uIScrollView.bounds);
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
	/// Read-only boolean, as registered in fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canMoveHorizontally(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name canMoveHorizontally");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.canMoveHorizontally);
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
	/// Read-only boolean, vertical counterpart of canMoveHorizontally.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canMoveVertically(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name canMoveVertically");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.canMoveVertically);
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
	/// Read-only boolean, paired in fields with shouldMoveVertically.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shouldMoveHorizontally(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name shouldMoveHorizontally");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.shouldMoveHorizontally);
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
	/// Read-only boolean, the last of the seven entries without a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shouldMoveVertically(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name shouldMoveVertically");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.shouldMoveVertically);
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
	/// Pushes the Vector3 momentum. Unlike bounds, this property also has a setter,
	/// set_currentMomentum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentMomentum(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name currentMomentum");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaScriptMgr.Push(L, uIScrollView.currentMomentum);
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
	/// Pattern shared by every instance setter below. Slot 1 holds the instance, slot 3 holds the
	/// new value, and slot 2 is never read. Each setter returns 0 because it pushes nothing. If the
	/// cast or the read throws, the property keeps its old value, because the assignment is never
	/// reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_considerInactive(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name considerInactive");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.considerInactive = LuaScriptMgr.GetBoolean(L, 3);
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
	/// Replaces the static list, which is shared by all UIScrollView instances rather than
	/// belonging to one. If slot 3 holds something other than a BetterList&lt;UIScrollView&gt;, the
	/// cast throws InvalidCastException and the catch reports it, leaving the list unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_list_s(IntPtr L)
	{
		int result;
		try
		{
			UIScrollView.list = (BetterList<UIScrollView>)LuaScriptMgr.GetNetObject(L, 3);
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
	/// GetNumber returns a double, and the cast through int truncates toward zero: 1.9 becomes 1
	/// and -0.5 becomes 0. The enum cast then accepts any integer without checking it against the
	/// members Movement defines.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_movement(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name movement");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.movement = (UIScrollView.Movement)((int)LuaScriptMgr.GetNumber(L, 3));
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
	/// Same number-to-enum conversion as set_movement, with truncation and no range check,
	/// targeting UIScrollView.DragEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragEffect(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name dragEffect");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.dragEffect = (UIScrollView.DragEffect)((int)LuaScriptMgr.GetNumber(L, 3));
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
	/// Boolean write. The value is read from slot 3 with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_restrictWithinPanel(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name restrictWithinPanel");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.restrictWithinPanel = LuaScriptMgr.GetBoolean(L, 3);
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
	/// Boolean write of disableDragIfFits, following the shared setter pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_disableDragIfFits(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disableDragIfFits");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.disableDragIfFits = LuaScriptMgr.GetBoolean(L, 3);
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
	/// Boolean write of smoothDragStart from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_smoothDragStart(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name smoothDragStart");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.smoothDragStart = LuaScriptMgr.GetBoolean(L, 3);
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
	/// Boolean write of iOSDragEmulation from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iOSDragEmulation(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name iOSDragEmulation");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.iOSDragEmulation = LuaScriptMgr.GetBoolean(L, 3);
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
	/// Narrowing the double to float rounds to the nearest float; for example, 0.1 is stored as
	/// about 0.100000001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollWheelFactor(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollWheelFactor");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.scrollWheelFactor = (float)LuaScriptMgr.GetNumber(L, 3);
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
	/// Float write of momentumAmount, with the same rounding as scrollWheelFactor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_momentumAmount(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name momentumAmount");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.momentumAmount = (float)LuaScriptMgr.GetNumber(L, 3);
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
	/// Float write of dampenStrength, with the same rounding as scrollWheelFactor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dampenStrength(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name dampenStrength");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.dampenStrength = (float)LuaScriptMgr.GetNumber(L, 3);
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
	/// Whatever GetNetObject returns for slot 3 is cast to UIProgressBar. Another component type
	/// throws, the catch reports it, and the old scroll bar is kept.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalScrollBar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollBar");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.horizontalScrollBar = (UIProgressBar)LuaScriptMgr.GetNetObject(L, 3);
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
	/// Vertical counterpart of set_horizontalScrollBar, with the same cast and failure behaviour.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalScrollBar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollBar");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.verticalScrollBar = (UIProgressBar)LuaScriptMgr.GetNetObject(L, 3);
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
	/// Number-to-enum write into UIScrollView.ShowCondition: truncated through int, with no check
	/// against defined members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showScrollBars(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showScrollBars");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.showScrollBars = (UIScrollView.ShowCondition)((int)LuaScriptMgr.GetNumber(L, 3));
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
	/// Reads a Vector2 from slot 3 with GetVector2 and stores it in customMovement.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_customMovement(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name customMovement");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.customMovement = LuaScriptMgr.GetVector2(L, 3);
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
	/// Number-to-enum write into UIWidget.Pivot: the fraction is dropped, so 4.8 becomes 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_contentPivot(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name contentPivot");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.contentPivot = (UIWidget.Pivot)((int)LuaScriptMgr.GetNumber(L, 3));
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
	/// Plain assignment replaces any earlier handler instead of adding to it, so at most one Lua
	/// callback set through this path is active at a time. When GetLuaFunction yields null, the
	/// handler is cleared.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onDragStarted(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDragStarted");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaFunction luaFunction = LuaScriptMgr.GetLuaFunction(L, 3);
			if (luaFunction == null)
			{
				uIScrollView.onDragStarted = null;
			}
			else
			{
				// The closure below captures luaFunction, so the LuaFunction stays referenced for
				// as long as the delegate is stored on the view.
				luaFunction._AutoDispose = true;
				uIScrollView.onDragStarted = delegate()
				{
					// Calls the Lua function with an empty argument array. Any value it returns is
					// discarded.
					luaFunction.Call(new object[0]);
				};
			}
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
	/// Same replace-or-clear behaviour as set_onDragStarted, applied to onDragFinished.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onDragFinished(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDragFinished");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaFunction luaFunction = LuaScriptMgr.GetLuaFunction(L, 3);
			if (luaFunction == null)
			{
				uIScrollView.onDragFinished = null;
			}
			else
			{
				luaFunction._AutoDispose = true;
				uIScrollView.onDragFinished = delegate()
				{
					// The Lua handler gets no arguments, and its results are dropped.
					luaFunction.Call(new object[0]);
				};
			}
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
	/// Replaces or clears onMomentumMove in the same way as the other callback setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onMomentumMove(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onMomentumMove");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaFunction luaFunction = LuaScriptMgr.GetLuaFunction(L, 3);
			if (luaFunction == null)
			{
				uIScrollView.onMomentumMove = null;
			}
			else
			{
				luaFunction._AutoDispose = true;
				uIScrollView.onMomentumMove = delegate()
				{
					luaFunction.Call(new object[0]);
				};
			}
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
	/// Replaces or clears onStoppedMoving. A later assignment from Lua overwrites this handler
	/// instead of adding another one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onStoppedMoving(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onStoppedMoving");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			LuaFunction luaFunction = LuaScriptMgr.GetLuaFunction(L, 3);
			if (luaFunction == null)
			{
				uIScrollView.onStoppedMoving = null;
			}
			else
			{
				luaFunction._AutoDispose = true;
				uIScrollView.onStoppedMoving = delegate()
				{
					luaFunction.Call(new object[0]);
				};
			}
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
	/// Casts the object in slot 3 to UICenterOnChild. A mismatched type is reported through the
	/// catch and the old value stays.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_centerOnChild(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name centerOnChild");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.centerOnChild = (UICenterOnChild)LuaScriptMgr.GetNetObject(L, 3);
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
	/// Reads a Vector3 from slot 3 with GetVector3 and overwrites the momentum stored on the view.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currentMomentum(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name currentMomentum");
			}
			UIScrollView uIScrollView = (UIScrollView)luaObject;
			uIScrollView.currentMomentum = LuaScriptMgr.GetVector3(L, 3);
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
	/// Chooses the overload by stack size, which includes the instance.
	/// view:RestrictWithinBounds(true) gives a count of 2 and calls the one-flag overload.
	/// view:RestrictWithinBounds(true, false, true) gives 4 and calls the three-flag overload. Any
	/// other count, 3 included, raises the invalid-arguments error. Both paths push the bool result
	/// and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RestrictWithinBounds(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// Method callbacks fetch the instance with GetNetObject<UIScrollView>, not with
				// GetLuaObject plus an explicit cast as the property callbacks do.
				UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
				bool instant = LuaScriptMgr.GetBoolean(L, 2);
				bool b = netObject.RestrictWithinBounds(instant);
				LuaScriptMgr.Push(L, b);
				result = 1;
			}
			else if (num == 4)
			{
				UIScrollView netObject2 = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
				bool instant2 = LuaScriptMgr.GetBoolean(L, 2);
				bool dragFinished = LuaScriptMgr.GetBoolean(L, 3);
				bool cancelMovement = LuaScriptMgr.GetBoolean(L, 4);
				bool b2 = netObject2.RestrictWithinBounds(instant2, dragFinished, cancelMovement);
				LuaScriptMgr.Push(L, b2);
				result = 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIScrollView.RestrictWithinBounds");
				result = 0;
			}
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// CheckArgsCount with 1 means the instance is the only expected value. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisableSpring(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			netObject.DisableSpring();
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
	/// Two forms: the instance alone (count 1) calls the parameterless overload, and the instance
	/// plus a flag (count 2) passes that flag as recalculateBounds. Neither form pushes a result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateScrollbars(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
				netObject.UpdateScrollbars();
				result = 0;
			}
			else if (num == 2)
			{
				UIScrollView netObject2 = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
				bool recalculateBounds = LuaScriptMgr.GetBoolean(L, 2);
				netObject2.UpdateScrollbars(recalculateBounds);
				result = 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIScrollView.UpdateScrollbars");
				result = 0;
			}
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Expects four values: instance, x, y and the updateScrollbars flag. x and y are narrowed from
	/// double to float before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDragAmount(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			float x = (float)LuaScriptMgr.GetNumber(L, 2);
			float y = (float)LuaScriptMgr.GetNumber(L, 3);
			bool updateScrollbars = LuaScriptMgr.GetBoolean(L, 4);
			netObject.SetDragAmount(x, y, updateScrollbars);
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
	/// Takes only the instance and forwards to InvalidateBounds. Nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InvalidateBounds(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			netObject.InvalidateBounds();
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
	/// Takes only the instance and forwards to ResetPosition, returning no value to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetPosition(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			netObject.ResetPosition();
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
	/// Takes only the instance and forwards to UpdatePosition. Nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePosition(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			netObject.UpdatePosition();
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
	/// Takes only the instance and forwards to OnScrollBar. Nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnScrollBar(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			netObject.OnScrollBar();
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
	/// Expects the instance and one Vector3, read from slot 2 with GetVector3, which is passed to
	/// MoveRelative.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveRelative(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			Vector3 vector = LuaScriptMgr.GetVector3(L, 2);
			netObject.MoveRelative(vector);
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
	/// Same argument shape as MoveRelative: the instance and one Vector3 from slot 2, forwarded to
	/// MoveAbsolute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveAbsolute(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			Vector3 vector = LuaScriptMgr.GetVector3(L, 2);
			netObject.MoveAbsolute(vector);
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
	/// Expects the instance and a boolean at slot 2, which is passed on as pressed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Press(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			bool pressed = LuaScriptMgr.GetBoolean(L, 2);
			netObject.Press(pressed);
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
	/// Takes only the instance and calls Drag with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Drag(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			netObject.Drag();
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
	/// The single number at slot 2 is narrowed to float and passed as the y argument of Scroll.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Scroll(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			float y = (float)LuaScriptMgr.GetNumber(L, 2);
			netObject.Scroll(y);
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
	/// Reads a Vector2 from slot 2 and passes it to OnPan as delta.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPan(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			Vector2 delta = LuaScriptMgr.GetVector2(L, 2);
			netObject.OnPan(delta);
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
	/// Expects five values: instance, target Transform, then the instant, dragFinished and
	/// cancelMovement flags in that order. The bool result is pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RestrictWithinView(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 5);
			UIScrollView netObject = LuaScriptMgr.GetNetObject<UIScrollView>(L, 1);
			Transform target = LuaScriptMgr.GetTransform(L, 2);
			bool instant = LuaScriptMgr.GetBoolean(L, 3);
			bool dragFinished = LuaScriptMgr.GetBoolean(L, 4);
			bool cancelMovement = LuaScriptMgr.GetBoolean(L, 5);
			bool b = netObject.RestrictWithinView(target, instant, dragFinished, cancelMovement);
			LuaScriptMgr.Push(L, b);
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
