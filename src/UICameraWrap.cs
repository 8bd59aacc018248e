/*
 * Lets Lua scripts read and write UICamera's fields and call its methods through two tables
 * registered under the Lua name "UICamera": regs for methods and fields for getter and setter
 * pairs. Each callback takes its arguments from the Lua stack, converts them, makes one member
 * access or call, pushes any result and returns how many values it pushed. Names ending in _s
 * reach static state with no instance, and the rest take the UICamera from stack slot 1. Delegate
 * hooks get C# lambdas that forward to a Lua function. Each callback except __GetClassType__
 * reports a managed exception as a Lua error starting with "error:".
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members, so no state lives in an instance of this class; each callback works
/// only on the Lua state handed to it and on UICamera's own members.
/// </summary>
public class UICameraWrap
{
	/// <summary>
	/// Binds the "UICamera" name in the given Lua state, so it must run on that state before any
	/// Lua code uses the name. Because it reads regs and fields, their static initializers have run
	/// and both arrays are complete when they are handed over.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		// Arguments in order: the Lua-side name, the C# type, the method table, the field table
		// and UnityEngine.MonoBehaviour as the base type. fields is private and reaches the
		// library only through this call.
		LuaScriptMgr.RegisterLib(L, "UICamera", typeof(UICamera), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Bound to New_s in regs. Every call raises a Lua error, and no path here constructs a
	/// UICamera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UICamera class does not have a constructor function");
			// The compiler needs a return value on this path. A LuaCSFunction's result counts the
			// values it left for Lua, and none are pushed here.
			return 0;
		}
		catch (Exception e)
		{
			// Any managed exception is handed to Lua as an error whose text is "error:" followed
			// by the exception message. The same catch closes every other callback in the class
			// except __GetClassType__.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Bound to both GetClassType and GetClassType_s in regs. Unlike the other callbacks it has no
	/// try/catch, so an exception from the push is not turned into an "error:" message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
        LuaScriptMgr.Push(L, typeof(UICamera));
        // Returns 1 because exactly one value, the System.Type for UICamera, was pushed.
        return 1;
	}

	/// <summary>
	/// Callable members, 19 entries. Names ending in _s call static UICamera methods and read their
	/// arguments from slot 1 onward, so a colon call, which puts a receiver in slot 1, would shift
	/// every argument by one slot. ProcessMouse, ProcessTouches, ProcessOthers and ProcessTouch
	/// call instance methods and expect the UICamera first. New_s and both GetClassType names route
	/// to the helpers above. This array is public, unlike fields.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("IsPressed_s", IsPressed_s),
		new LuaMethod("CountInputSources_s", CountInputSources_s),
		new LuaMethod("Raycast_s", Raycast_s),
		new LuaMethod("IsVisible_s", IsVisible_s),
		new LuaMethod("IsHighlighted_s", IsHighlighted_s),
		new LuaMethod("FindCameraForLayer_s", FindCameraForLayer_s),
		new LuaMethod("Notify_s", Notify_s),
		new LuaMethod("GetMouse_s", GetMouse_s),
		new LuaMethod("GetTouch_s", GetTouch_s),
		new LuaMethod("RemoveTouch_s", RemoveTouch_s),
		new LuaMethod("ProcessMouse", ProcessMouse),
		new LuaMethod("ProcessTouches", ProcessTouches),
		new LuaMethod("ProcessOthers", ProcessOthers),
		new LuaMethod("ProcessTouch", ProcessTouch),
		new LuaMethod("ShowTooltip_s", ShowTooltip_s),
		new LuaMethod("HideTooltip_s", HideTooltip_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property table. Each entry pairs a Lua-visible name with a getter and a setter callback.
	/// Entries without _s read or write per-instance UICamera fields and need the object in slot 1,
	/// while entries with _s touch static state. Eight entries pass null as the setter
	/// (currentRay_s, inputHasFocus_s, cachedCamera, tooltipObject_s, isOverUI_s, dragCount_s,
	/// mainCamera_s, eventHandler_s), so this wrapper offers no way to assign them.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("list_s", get_list_s, set_list_s),
		new LuaField("GetKeyDown_s", get_GetKeyDown_s, set_GetKeyDown_s),
		new LuaField("GetKeyUp_s", get_GetKeyUp_s, set_GetKeyUp_s),
		new LuaField("GetKey_s", get_GetKey_s, set_GetKey_s),
		new LuaField("GetAxis_s", get_GetAxis_s, set_GetAxis_s),
		new LuaField("GetAnyKeyDown_s", get_GetAnyKeyDown_s, set_GetAnyKeyDown_s),
		new LuaField("onScreenResize_s", get_onScreenResize_s, set_onScreenResize_s),
		new LuaField("eventType", get_eventType, set_eventType),
		new LuaField("eventsGoToColliders", get_eventsGoToColliders, set_eventsGoToColliders),
		new LuaField("eventReceiverMask", get_eventReceiverMask, set_eventReceiverMask),
		new LuaField("debug", get_debug, set_debug),
		new LuaField("useMouse", get_useMouse, set_useMouse),
		new LuaField("useTouch", get_useTouch, set_useTouch),
		new LuaField("allowMultiTouch", get_allowMultiTouch, set_allowMultiTouch),
		new LuaField("useKeyboard", get_useKeyboard, set_useKeyboard),
		new LuaField("useController", get_useController, set_useController),
		new LuaField("stickyTooltip", get_stickyTooltip, set_stickyTooltip),
		new LuaField("tooltipDelay", get_tooltipDelay, set_tooltipDelay),
		new LuaField("longPressTooltip", get_longPressTooltip, set_longPressTooltip),
		new LuaField("mouseDragThreshold", get_mouseDragThreshold, set_mouseDragThreshold),
		new LuaField("mouseClickThreshold", get_mouseClickThreshold, set_mouseClickThreshold),
		new LuaField("touchDragThreshold", get_touchDragThreshold, set_touchDragThreshold),
		new LuaField("touchClickThreshold", get_touchClickThreshold, set_touchClickThreshold),
		new LuaField("rangeDistance", get_rangeDistance, set_rangeDistance),
		new LuaField("horizontalAxisName", get_horizontalAxisName, set_horizontalAxisName),
		new LuaField("verticalAxisName", get_verticalAxisName, set_verticalAxisName),
		new LuaField("horizontalPanAxisName", get_horizontalPanAxisName, set_horizontalPanAxisName),
		new LuaField("verticalPanAxisName", get_verticalPanAxisName, set_verticalPanAxisName),
		new LuaField("scrollAxisName", get_scrollAxisName, set_scrollAxisName),
		new LuaField("commandClick", get_commandClick, set_commandClick),
		new LuaField("submitKey0", get_submitKey0, set_submitKey0),
		new LuaField("submitKey1", get_submitKey1, set_submitKey1),
		new LuaField("cancelKey0", get_cancelKey0, set_cancelKey0),
		new LuaField("cancelKey1", get_cancelKey1, set_cancelKey1),
		new LuaField("onCustomInput_s", get_onCustomInput_s, set_onCustomInput_s),
		new LuaField("showTooltips_s", get_showTooltips_s, set_showTooltips_s),
		new LuaField("lastWorldPosition_s", get_lastWorldPosition_s, set_lastWorldPosition_s),
		new LuaField("lastHit_s", get_lastHit_s, set_lastHit_s),
		new LuaField("current_s", get_current_s, set_current_s),
		new LuaField("currentCamera_s", get_currentCamera_s, set_currentCamera_s),
		new LuaField("onSchemeChange_s", get_onSchemeChange_s, set_onSchemeChange_s),
		new LuaField("currentTouchID_s", get_currentTouchID_s, set_currentTouchID_s),
		new LuaField("currentTouch_s", get_currentTouch_s, set_currentTouch_s),
		new LuaField("fallThrough_s", get_fallThrough_s, set_fallThrough_s),
		new LuaField("onClick_s", get_onClick_s, set_onClick_s),
		new LuaField("onDoubleClick_s", get_onDoubleClick_s, set_onDoubleClick_s),
		new LuaField("onHover_s", get_onHover_s, set_onHover_s),
		new LuaField("onPress_s", get_onPress_s, set_onPress_s),
		new LuaField("onSelect_s", get_onSelect_s, set_onSelect_s),
		new LuaField("onScroll_s", get_onScroll_s, set_onScroll_s),
		new LuaField("onDrag_s", get_onDrag_s, set_onDrag_s),
		new LuaField("onDragStart_s", get_onDragStart_s, set_onDragStart_s),
		new LuaField("onDragOver_s", get_onDragOver_s, set_onDragOver_s),
		new LuaField("onDragOut_s", get_onDragOut_s, set_onDragOut_s),
		new LuaField("onDragEnd_s", get_onDragEnd_s, set_onDragEnd_s),
		new LuaField("onDrop_s", get_onDrop_s, set_onDrop_s),
		new LuaField("onKey_s", get_onKey_s, set_onKey_s),
		new LuaField("onNavigate_s", get_onNavigate_s, set_onNavigate_s),
		new LuaField("onPan_s", get_onPan_s, set_onPan_s),
		new LuaField("onTooltip_s", get_onTooltip_s, set_onTooltip_s),
		new LuaField("onMouseMove_s", get_onMouseMove_s, set_onMouseMove_s),
		new LuaField("controller_s", get_controller_s, set_controller_s),
		new LuaField("activeTouches_s", get_activeTouches_s, set_activeTouches_s),
		new LuaField("isDragging_s", get_isDragging_s, set_isDragging_s),
		new LuaField("GetInputTouchCount_s", get_GetInputTouchCount_s, set_GetInputTouchCount_s),
		new LuaField("GetInputTouch_s", get_GetInputTouch_s, set_GetInputTouch_s),
		new LuaField("disableController_s", get_disableController_s, set_disableController_s),
		new LuaField("lastEventPosition_s", get_lastEventPosition_s, set_lastEventPosition_s),
		new LuaField("currentScheme_s", get_currentScheme_s, set_currentScheme_s),
		new LuaField("currentKey_s", get_currentKey_s, set_currentKey_s),
		new LuaField("currentRay_s", get_currentRay_s, null),
		new LuaField("inputHasFocus_s", get_inputHasFocus_s, null),
		new LuaField("cachedCamera", get_cachedCamera, null),
		new LuaField("tooltipObject_s", get_tooltipObject_s, null),
		new LuaField("isOverUI_s", get_isOverUI_s, null),
		new LuaField("hoveredObject_s", get_hoveredObject_s, set_hoveredObject_s),
		new LuaField("controllerNavigationObject_s", get_controllerNavigationObject_s, set_controllerNavigationObject_s),
		new LuaField("selectedObject_s", get_selectedObject_s, set_selectedObject_s),
		new LuaField("dragCount_s", get_dragCount_s, null),
		new LuaField("mainCamera_s", get_mainCamera_s, null),
		new LuaField("eventHandler_s", get_eventHandler_s, null),
	};

	/// <summary>
	/// Static getter pattern: it reads UICamera.list directly, pushes it and returns 1. Nothing on
	/// the stack is read, so the getter does not depend on what the caller placed in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_list_s(IntPtr L)
	{
		try
		{
			// PushObject is the push used here for the list. Further down it also carries
			// currentTouch, controller, activeTouches and the results of GetMouse_s and
			// GetTouch_s.
			LuaScriptMgr.PushObject(L, UICamera.list);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Hands Lua the delegate currently stored in UICamera.GetKeyDown. After set_GetKeyDown_s has
	/// installed a Lua function, this is the wrapping C# lambda, not the Lua function itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetKeyDown_s(IntPtr L)
	{
		try
		{
			// The (object) cast makes the compiler pick the Push overload that takes object, so
			// the delegate travels as a plain object. Every delegate getter below uses the same
			// cast.
			LuaScriptMgr.Push(L, (object)UICamera.GetKeyDown);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns the GetKeyUp hook as stored. Reading it back after a Lua assignment yields the
	/// lambda that set_GetKeyUp_s created.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetKeyUp_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.GetKeyUp);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as get_GetKeyDown_s, for the GetKey hook. The delegate is only pushed and is
	/// never invoked here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetKey_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.GetKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// GetAxis hook getter. A lambda installed from Lua converts its Lua result to a float; see
	/// set_GetAxis_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetAxis_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.GetAxis);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// GetAnyKeyDown hook getter. This hook takes no arguments, unlike the three key hooks above,
	/// which take one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetAnyKeyDown_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.GetAnyKeyDown);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// onScreenResize hook getter. The hook takes no arguments and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onScreenResize_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onScreenResize);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Instance getter pattern: slot 1 must hold a UICamera. Its eventType is pushed as an enum,
	/// and one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventType(IntPtr L)
	{
		object o = null;

		try
		{
			// For instance members, stack slot 1 holds the target of the member access.
			o = LuaScriptMgr.GetLuaObject(L, 1);
            // A null target is reported with this field's name, so the Lua error names the member
            // that was being read.
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name eventType");
            }

			// A non-null value of another type fails this cast with InvalidCastException, which
			// the catch reports as "error:" plus its message.
			UICamera obj = (UICamera)o;
			// PushEnum is the push for enum values here, and also for submitKey0, submitKey1,
			// cancelKey0, cancelKey1, currentScheme_s and currentKey_s.
			LuaScriptMgr.PushEnum(L, obj.eventType);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventsGoToColliders(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name eventsGoToColliders");
            }

			UICamera obj = (UICamera)o;
			// The bool goes through the plain Push overload, as do the other bool, float, int and
			// string getters in this class.
			LuaScriptMgr.Push(L, obj.eventsGoToColliders);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventReceiverMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name eventReceiverMask");
            }

			UICamera obj = (UICamera)o;
			// LayerMask is a struct and goes through PushValue, as does lastHit_s's RaycastHit.
			// The setter reads it back by unboxing; see set_eventReceiverMask.
			LuaScriptMgr.PushValue(L, obj.eventReceiverMask);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_debug(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name debug");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.debug);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// useMouse, useTouch, allowMultiTouch, useKeyboard and useController all follow the eventType
	/// getter pattern with a bool push. Their setters read slot 3 with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useMouse(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name useMouse");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.useMouse);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useTouch(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name useTouch");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.useTouch);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allowMultiTouch(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name allowMultiTouch");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.allowMultiTouch);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useKeyboard(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name useKeyboard");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.useKeyboard);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useController(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name useController");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.useController);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// stickyTooltip and longPressTooltip are per-instance bools. The float tooltipDelay sits
	/// between them in the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stickyTooltip(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name stickyTooltip");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.stickyTooltip);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// tooltipDelay is pushed as a float. Its setter narrows the incoming Lua number with a (float)
	/// cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tooltipDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name tooltipDelay");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.tooltipDelay);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_longPressTooltip(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name longPressTooltip");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.longPressTooltip);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The four drag and click thresholds are per-instance floats. Their getters and setters follow
	/// the tooltipDelay pattern exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mouseDragThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name mouseDragThreshold");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.mouseDragThreshold);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mouseClickThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name mouseClickThreshold");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.mouseClickThreshold);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touchDragThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name touchDragThreshold");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.touchDragThreshold);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touchClickThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name touchClickThreshold");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.touchClickThreshold);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// rangeDistance is another per-instance float. Neither direction of the bridge clamps it, so a
	/// negative value from Lua is stored as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rangeDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name rangeDistance");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.rangeDistance);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The five axis-name getters push per-instance strings. Their setters store whatever GetString
	/// returns for slot 3, with no check against any configured axis.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_horizontalAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name horizontalAxisName");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.horizontalAxisName);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_verticalAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name verticalAxisName");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.verticalAxisName);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_horizontalPanAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name horizontalPanAxisName");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.horizontalPanAxisName);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_verticalPanAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name verticalPanAxisName");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.verticalPanAxisName);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name scrollAxisName");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.scrollAxisName);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// commandClick is a per-instance bool with the same getter and setter shape as debug.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_commandClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name commandClick");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, obj.commandClick);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The submit and cancel keys are UnityEngine.KeyCode values. Lua reads them through PushEnum
	/// and writes them back as numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_submitKey0(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name submitKey0");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.PushEnum(L, obj.submitKey0);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_submitKey1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name submitKey1");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.PushEnum(L, obj.submitKey1);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cancelKey0(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cancelKey0");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.PushEnum(L, obj.cancelKey0);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cancelKey1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cancelKey1");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.PushEnum(L, obj.cancelKey1);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// onCustomInput hook getter. Like onScreenResize and onSchemeChange, the hook takes no
	/// arguments and returns no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onCustomInput_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onCustomInput);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static bool. The getter and setter read and write UICamera.showTooltips directly, and this
	/// wrapper adds no side effects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showTooltips_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.showTooltips);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// lastWorldPosition is a Vector3, pushed with the Push overload for that type and written back
	/// by GetVector3 in the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastWorldPosition_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.lastWorldPosition);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// lastHit is a RaycastHit struct, so it goes through PushValue. Assigning it from Lua needs a
	/// boxed RaycastHit; see set_lastHit_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastHit_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushValue(L, UICamera.lastHit);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Casting to UnityEngine.Object selects the Push overload for engine objects. The same cast is
	/// used for currentCamera, fallThrough, cachedCamera, tooltipObject, hoveredObject,
	/// controllerNavigationObject, selectedObject, mainCamera, eventHandler and
	/// FindCameraForLayer_s's result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_current_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UICamera.current);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentCamera_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UICamera.currentCamera);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSchemeChange_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onSchemeChange);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// currentTouchID is an int pushed as a number. Its setter truncates the incoming Lua number
	/// with an int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentTouchID_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.currentTouchID);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// currentTouch is a UICamera.MouseOrTouch pushed as an object. The setter casts slot 3 back to
	/// that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentTouch_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, UICamera.currentTouch);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fallThrough_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UICamera.fallThrough);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// onClick hook getter. The event hook getters from here through onMouseMove_s all push the
	/// stored delegate with the (object) cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onClick_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onClick);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDoubleClick_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onDoubleClick);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onHover_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onHover);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPress_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onPress);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSelect_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onSelect);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onScroll_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onScroll);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDrag_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onDrag);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDragStart_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onDragStart);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDragOver_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onDragOver);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDragOut_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onDragOut);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDragEnd_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onDragEnd);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDrop_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onDrop);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onKey_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onNavigate_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onNavigate);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPan_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onPan);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onTooltip_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onTooltip);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onMouseMove_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.onMouseMove);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// controller is a MouseOrTouch like currentTouch and takes the same PushObject path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_controller_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, UICamera.controller);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// activeTouches is a List of MouseOrTouch. Lua receives whatever PushObject makes of the list
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeTouches_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, UICamera.activeTouches);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// isDragging is a static bool. Its setter writes it directly from slot 3, with no other state
	/// touched by this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDragging_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.isDragging);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns the touch-count hook. A Lua-installed version turns the Lua result into an int with
	/// Convert.ToInt32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetInputTouchCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.GetInputTouchCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns the touch-lookup hook, which takes one argument and must yield a UICamera.Touch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetInputTouch_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (object)UICamera.GetInputTouch);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// disableController is a static bool, readable and writable from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disableController_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.disableController);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// lastEventPosition is a Vector2. It is pushed with the Vector2 overload and written back by
	/// GetVector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastEventPosition_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.lastEventPosition);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// currentScheme is a UICamera.ControlScheme enum. It is pushed with PushEnum and written back
	/// from a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentScheme_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, UICamera.currentScheme);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// currentKey is a KeyCode. It is read with PushEnum and written back by truncating a Lua
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentKey_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, UICamera.currentKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only from Lua, because fields passes null as the setter for currentRay_s. Each read
	/// pushes whatever UICamera.currentRay yields at that moment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentRay_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.currentRay);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only. inputHasFocus is pushed as a bool each time it is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inputHasFocus_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.inputHasFocus);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The only read-only instance member. Like the other non-_s getters it needs the UICamera in
	/// slot 1, and the Camera is pushed as a UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cachedCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cachedCamera");
            }

			UICamera obj = (UICamera)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.cachedCamera);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only static engine object. Lua can read the tooltip object but cannot assign it through
	/// this table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tooltipObject_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UICamera.tooltipObject);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only static bool, pushed fresh on every read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOverUI_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.isOverUI);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// hoveredObject_s is one of the three GameObject statics that are readable and writable; the
	/// setters follow the other setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hoveredObject_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UICamera.hoveredObject);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_controllerNavigationObject_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UICamera.controllerNavigationObject);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectedObject_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UICamera.selectedObject);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only int. The count is pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UICamera.dragCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only engine object, pushed through the UnityEngine.Object overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainCamera_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UICamera.mainCamera);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only. eventHandler is pushed through the UnityEngine.Object overload like mainCamera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventHandler_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)UICamera.eventHandler);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static setter pattern: the new value is read from stack slot 3. Slots 1 and 2 are not read
	/// by static setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_list_s(IntPtr L)
	{
		try
		{
			// The reference cast accepts null, which stores null as the list. Any other type fails
			// with InvalidCastException, which is reported through the catch.
			UICamera.list = (BetterList<UICamera>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Delegate setter pattern: slot 3 is read as a Lua function. A null result clears the hook;
	/// otherwise a C# lambda that calls the function replaces it. This is an assignment, not +=, so
	/// any handler attached to UICamera.GetKeyDown from C# is dropped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetKeyDown_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.GetKeyDown = null;                
            }
            else
            {
                // Set on the function before it is captured. The lambda keeps the function for as
                // long as the hook holds the lambda.
                func._AutoDispose = true;
                // Each call of the hook passes its one argument to the Lua function and converts
                // only the first return value. This runs when UICamera invokes the hook, outside
                // this setter's try, so a failure there is not reported through this catch.
                UICamera.GetKeyDown = (p0) =>
                {
                    // Convert.ToBoolean gives false for a null result and true for any nonzero
                    // number, so a Lua function returning 1 yields true and 0 yields false. A
                    // string must read "true" or "false", or a FormatException results.
                    return Convert.ToBoolean(func.Call(p0)[0]);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same as set_GetKeyDown_s, for the key-up hook. Each Lua assignment builds a fresh lambda
	/// around the new function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetKeyUp_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.GetKeyUp = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.GetKeyUp = (p0) =>
                {
                    return Convert.ToBoolean(func.Call(p0)[0]);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same shape, for the held-key hook. The Lua function receives the hook's one argument
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetKey_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.GetKey = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.GetKey = (p0) =>
                {
                    return Convert.ToBoolean(func.Call(p0)[0]);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Float-returning hook. The argument is forwarded as in the key hooks, and only the conversion
	/// of the result differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetAxis_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.GetAxis = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.GetAxis = (p0) =>
                {
                    // Convert.ToSingle turns the first Lua result into a float. A null result
                    // becomes 0, and a numeric string is parsed.
                    return Convert.ToSingle(func.Call(p0)[0]);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// No-argument hook: func.Call() passes no values, and the first result is converted as in
	/// set_GetKeyDown_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetAnyKeyDown_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.GetAnyKeyDown = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.GetAnyKeyDown = () =>
                {
                    return Convert.ToBoolean(func.Call()[0]);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onScreenResize_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onScreenResize = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.onScreenResize = () =>
                {
                    // The result of the Lua call is discarded, because this hook returns nothing.
                    func.Call();
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Instance setter pattern: slot 1 holds the UICamera and slot 3 the new value. Slot 2 is not
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eventType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name eventType");
            }

			UICamera obj = (UICamera)o;
			// The Lua number is cast straight to the enum. The fraction is dropped, so 1.9 stores
			// 1, and a number that names no EventType member is stored without complaint.
			obj.eventType = (UICamera.EventType)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eventsGoToColliders(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name eventsGoToColliders");
            }

			UICamera obj = (UICamera)o;
			// GetBoolean reads slot 3 as a bool; every bool setter in this class uses it.
			obj.eventsGoToColliders = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eventReceiverMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name eventReceiverMask");
            }

			UICamera obj = (UICamera)o;
			// The boxed value is unboxed to LayerMask. A null slot throws NullReferenceException,
			// and a value of any other type throws InvalidCastException; both are reported through
			// the catch.
			obj.eventReceiverMask = (UnityEngine.LayerMask)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_debug(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name debug");
            }

			UICamera obj = (UICamera)o;
			// Stored directly on this one UICamera. Other instances in UICamera.list keep their
			// own value.
			obj.debug = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useMouse(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name useMouse");
            }

			UICamera obj = (UICamera)o;
			obj.useMouse = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useTouch(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name useTouch");
            }

			UICamera obj = (UICamera)o;
			obj.useTouch = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allowMultiTouch(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name allowMultiTouch");
            }

			UICamera obj = (UICamera)o;
			obj.allowMultiTouch = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useKeyboard(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name useKeyboard");
            }

			UICamera obj = (UICamera)o;
			obj.useKeyboard = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useController(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name useController");
            }

			UICamera obj = (UICamera)o;
			obj.useController = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stickyTooltip(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name stickyTooltip");
            }

			UICamera obj = (UICamera)o;
			obj.stickyTooltip = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tooltipDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name tooltipDelay");
            }

			UICamera obj = (UICamera)o;
			// The (float) cast narrows the Lua number, so 0.1 stores the nearest float value
			// rather than 0.1 exactly.
			obj.tooltipDelay = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_longPressTooltip(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name longPressTooltip");
            }

			UICamera obj = (UICamera)o;
			obj.longPressTooltip = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mouseDragThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name mouseDragThreshold");
            }

			UICamera obj = (UICamera)o;
			// Float narrowing as in tooltipDelay. No range check happens here, so zero or negative
			// thresholds are stored as given.
			obj.mouseDragThreshold = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mouseClickThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name mouseClickThreshold");
            }

			UICamera obj = (UICamera)o;
			obj.mouseClickThreshold = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touchDragThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name touchDragThreshold");
            }

			UICamera obj = (UICamera)o;
			obj.touchDragThreshold = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touchClickThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name touchClickThreshold");
            }

			UICamera obj = (UICamera)o;
			obj.touchClickThreshold = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rangeDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name rangeDistance");
            }

			UICamera obj = (UICamera)o;
			obj.rangeDistance = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_horizontalAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name horizontalAxisName");
            }

			UICamera obj = (UICamera)o;
			// Any string is accepted, including one that names no input axis. Nothing here
			// validates it.
			obj.horizontalAxisName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_verticalAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name verticalAxisName");
            }

			UICamera obj = (UICamera)o;
			obj.verticalAxisName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_horizontalPanAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name horizontalPanAxisName");
            }

			UICamera obj = (UICamera)o;
			obj.horizontalPanAxisName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_verticalPanAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name verticalPanAxisName");
            }

			UICamera obj = (UICamera)o;
			obj.verticalPanAxisName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollAxisName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name scrollAxisName");
            }

			UICamera obj = (UICamera)o;
			obj.scrollAxisName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_commandClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name commandClick");
            }

			UICamera obj = (UICamera)o;
			obj.commandClick = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_submitKey0(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name submitKey0");
            }

			UICamera obj = (UICamera)o;
			// The fraction is dropped before the enum cast, as with eventType, so the number must
			// already be a KeyCode value.
			obj.submitKey0 = (UnityEngine.KeyCode)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_submitKey1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name submitKey1");
            }

			UICamera obj = (UICamera)o;
			obj.submitKey1 = (UnityEngine.KeyCode)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cancelKey0(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cancelKey0");
            }

			UICamera obj = (UICamera)o;
			obj.cancelKey0 = (UnityEngine.KeyCode)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cancelKey1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cancelKey1");
            }

			UICamera obj = (UICamera)o;
			// Same KeyCode conversion as submitKey0. Each of the four key fields is set
			// independently.
			obj.cancelKey1 = (UnityEngine.KeyCode)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onCustomInput_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onCustomInput = null;                
            }
            else
            {
                func._AutoDispose = true;
                // No-argument, no-result hook. The lambda only calls the Lua function.
                UICamera.onCustomInput = () =>
                {
                    func.Call();
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showTooltips_s(IntPtr L)
	{
		try
		{
			// Static bool, written straight from slot 3.
			UICamera.showTooltips = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastWorldPosition_s(IntPtr L)
	{
		try
		{
			// GetVector3 reads slot 3 as a Vector3.
			UICamera.lastWorldPosition = LuaScriptMgr.GetVector3(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastHit_s(IntPtr L)
	{
		try
		{
			// Unboxing to RaycastHit: null throws NullReferenceException and any other type throws
			// InvalidCastException, and both are caught below.
			UICamera.lastHit = (UnityEngine.RaycastHit)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_current_s(IntPtr L)
	{
		try
		{
			// Replaces UICamera.current outright. The reference cast accepts null, which is
			// stored.
			UICamera.current = (UICamera)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentCamera_s(IntPtr L)
	{
		try
		{
			// Replaces the static camera reference. A null value passes the cast and is stored.
			UICamera.currentCamera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSchemeChange_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onSchemeChange = null;                
            }
            else
            {
                func._AutoDispose = true;
                // Scheme-change hook. Its shape is the same as onCustomInput: no arguments and
                // nothing returned.
                UICamera.onSchemeChange = () =>
                {
                    func.Call();
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentTouchID_s(IntPtr L)
	{
		try
		{
			// The int cast truncates toward zero: 2.9 stores 2 and -1.5 stores -1.
			UICamera.currentTouchID = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentTouch_s(IntPtr L)
	{
		try
		{
			// The cast requires a UICamera.MouseOrTouch or null. The object is stored itself, and
			// whether it matches an entry in activeTouches is not checked here.
			UICamera.currentTouch = (UICamera.MouseOrTouch)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fallThrough_s(IntPtr L)
	{
		try
		{
			// fallThrough takes any GameObject or null from slot 3.
			UICamera.fallThrough = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onClick_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onClick = null;                
            }
            else
            {
                func._AutoDispose = true;
                // One-argument event hook. Each invocation forwards the argument to the Lua
                // function and ignores anything it returns.
                UICamera.onClick = (p0) =>
                {
                    func.Call(p0);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDoubleClick_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onDoubleClick = null;                
            }
            else
            {
                func._AutoDispose = true;
                // Same one-argument forwarding as onClick, for double clicks.
                UICamera.onDoubleClick = (p0) =>
                {
                    func.Call(p0);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onHover_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onHover = null;                
            }
            else
            {
                func._AutoDispose = true;
                // Two-argument event hook. Both arguments reach the Lua function in their original
                // order, p0 first.
                UICamera.onHover = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPress_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onPress = null;                
            }
            else
            {
                func._AutoDispose = true;
                // Two-argument forwarding as in onHover. Any Lua return value is ignored.
                UICamera.onPress = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSelect_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onSelect = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.onSelect = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onScroll_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onScroll = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.onScroll = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDrag_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onDrag = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.onDrag = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDragStart_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onDragStart = null;                
            }
            else
            {
                func._AutoDispose = true;
                // onDragStart takes one argument, unlike onDragOver and onDragOut, which take two.
                UICamera.onDragStart = (p0) =>
                {
                    func.Call(p0);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDragOver_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onDragOver = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.onDragOver = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDragOut_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onDragOut = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.onDragOut = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDragEnd_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onDragEnd = null;                
            }
            else
            {
                func._AutoDispose = true;
                // onDragEnd also takes a single argument, matching onDragStart.
                UICamera.onDragEnd = (p0) =>
                {
                    func.Call(p0);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDrop_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onDrop = null;                
            }
            else
            {
                func._AutoDispose = true;
                // Two-argument forwarding, the same as onDragOver.
                UICamera.onDrop = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onKey_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onKey = null;                
            }
            else
            {
                func._AutoDispose = true;
                // Two-argument key hook. Both values are forwarded unchanged.
                UICamera.onKey = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onNavigate_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onNavigate = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.onNavigate = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPan_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onPan = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.onPan = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onTooltip_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onTooltip = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.onTooltip = (p0, p1) =>
                {
                    func.Call(p0, p1);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onMouseMove_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.onMouseMove = null;                
            }
            else
            {
                func._AutoDispose = true;
                // onMouseMove takes a single argument, forwarded as in onClick.
                UICamera.onMouseMove = (p0) =>
                {
                    func.Call(p0);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_controller_s(IntPtr L)
	{
		try
		{
			// Replaces the static controller entry. The cast accepts null or a
			// UICamera.MouseOrTouch.
			UICamera.controller = (UICamera.MouseOrTouch)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeTouches_s(IntPtr L)
	{
		try
		{
			// Replaces the whole list object. The cast accepts a List<UICamera.MouseOrTouch>, a
			// subclass of it, or null, which is stored as is.
			UICamera.activeTouches = (System.Collections.Generic.List<UICamera.MouseOrTouch>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isDragging_s(IntPtr L)
	{
		try
		{
			// Written directly. This wrapper does not touch any other drag state when it changes.
			UICamera.isDragging = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetInputTouchCount_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.GetInputTouchCount = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.GetInputTouchCount = () =>
                {
                    // Convert.ToInt32 rounds a fractional result to the nearest integer, ties to
                    // even: 2.5 gives 2 and 3.5 gives 4, unlike the truncating (int) casts in the
                    // field setters. A null result gives 0.
                    return Convert.ToInt32(func.Call()[0]);
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GetInputTouch_s(IntPtr L)
	{
		try
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            
            if (func == null)
            {                
                UICamera.GetInputTouch = null;                
            }
            else
            {
                func._AutoDispose = true;
                UICamera.GetInputTouch = (p0) =>
                {
                    // A direct cast, not a Convert call. The first Lua result must already be a
                    // UICamera.Touch, and any other type throws when the hook runs, outside this
                    // setter's try.
                    return (UICamera.Touch)func.Call(p0)[0];
                }                
			    ;
            }

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disableController_s(IntPtr L)
	{
		try
		{
			// Static bool, written straight from slot 3.
			UICamera.disableController = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastEventPosition_s(IntPtr L)
	{
		try
		{
			// GetVector2 reads slot 3 as a Vector2.
			UICamera.lastEventPosition = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentScheme_s(IntPtr L)
	{
		try
		{
			// Truncating enum cast, as in set_eventType. A number with no matching ControlScheme
			// member is still stored.
			UICamera.currentScheme = (UICamera.ControlScheme)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentKey_s(IntPtr L)
	{
		try
		{
			// The Lua number becomes a KeyCode through truncation.
			UICamera.currentKey = (UnityEngine.KeyCode)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hoveredObject_s(IntPtr L)
	{
		try
		{
			// The cast accepts a GameObject or null, which is stored as the hovered object.
			UICamera.hoveredObject = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_controllerNavigationObject_s(IntPtr L)
	{
		try
		{
			// Same GameObject cast as hoveredObject. The value is stored directly.
			UICamera.controllerNavigationObject = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectedObject_s(IntPtr L)
	{
		try
		{
			// Same GameObject cast. The assignment goes through UICamera.selectedObject, whatever
			// that member does on write.
			UICamera.selectedObject = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static method pattern: the argument count is checked first, each argument is read from its
	/// slot starting at 1, the method is called and its bool result pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPressed_s(IntPtr L)
	{
		try
		{
			// Exactly one argument. A colon call would add a receiver and fail this check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			bool o = UICamera.IsPressed(arg0);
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
	static int CountInputSources_s(IntPtr L)
	{
		try
		{
			// Takes no arguments. The int count from UICamera is pushed as one number.
			LuaScriptMgr.CheckArgsCount(L, 0);
			int o = UICamera.CountInputSources();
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
	/// Chooses between two Raycast overloads by inspecting the arguments, because a Lua call
	/// carries no C# overload choice of its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Raycast_s(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the argument
			// count.
			int count = LuaDLL.lua_gettop(L);

			// The Vector3 form is tried first and returns a bool. A single argument of neither
			// type falls through to the error branch.
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3)))
			{
				UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
				bool o = UICamera.Raycast(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UICamera.MouseOrTouch)))
			{
				UICamera.MouseOrTouch arg0 = (UICamera.MouseOrTouch)LuaScriptMgr.GetNetObject(L, 1);
				// The MouseOrTouch form returns nothing, so this branch pushes nothing and returns
				// 0, and the Lua caller gets no value back.
				UICamera.Raycast(arg0);
				return 0;
			}
			else
			{
				// Zero arguments, two or more, or one of another type all end here. For example,
				// Raycast_s(pos, go) has a count of 2.
				LuaDLL.luaL_error(L, "invalid arguments to method: UICamera.Raycast");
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
	static int IsVisible_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The position comes from slot 1 and the GameObject from slot 2. The count check above
			// requires both.
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 2);
			bool o = UICamera.IsVisible(arg0,arg1);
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
	static int IsHighlighted_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Single GameObject argument. The bool answer is pushed as one value.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			bool o = UICamera.IsHighlighted(arg0);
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
	static int FindCameraForLayer_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The layer number is truncated to int before the lookup. A null result goes through
			// the UnityEngine.Object overload like the other engine objects.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			UICamera o = UICamera.FindCameraForLayer(arg0);
			LuaScriptMgr.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Notify_s(IntPtr L)
	{
		try
		{
			// lua_gettop counts explicitly passed nils, so Notify_s(go, name, nil) passes this
			// check, while Notify_s(go, name) leaves only two values and does not.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// GetLuaString reads the message name from slot 2.
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			// GetVarObject accepts any Lua value for the payload and hands it on as object.
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			UICamera.Notify(arg0,arg1,arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMouse_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The mouse index is truncated to int. The returned MouseOrTouch goes out through
			// PushObject.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			UICamera.MouseOrTouch o = UICamera.GetMouse(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTouch_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// The bool from slot 2 is passed straight through as GetTouch's second argument.
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			UICamera.MouseOrTouch o = UICamera.GetTouch(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveTouch_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The touch id is truncated to int. Nothing is pushed, so Lua receives no value.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			UICamera.RemoveTouch(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProcessMouse(IntPtr L)
	{
		try
		{
			// Instance method pattern: the count includes the UICamera itself, so a Lua colon call
			// with no further arguments gives exactly 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// If this yields null, the call below throws NullReferenceException, which is reported
			// through the catch.
			UICamera obj = LuaScriptMgr.GetNetObject<UICamera>(L, 1);
			obj.ProcessMouse();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProcessTouches(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Same instance pattern as ProcessMouse. Only the receiver is passed.
			UICamera obj = LuaScriptMgr.GetNetObject<UICamera>(L, 1);
			obj.ProcessTouches();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProcessOthers(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Same instance pattern. Nothing is pushed back.
			UICamera obj = LuaScriptMgr.GetNetObject<UICamera>(L, 1);
			obj.ProcessOthers();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProcessTouch(IntPtr L)
	{
		try
		{
			// Three values: the UICamera in slot 1, followed by ProcessTouch's two bools in slots
			// 2 and 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UICamera obj = LuaScriptMgr.GetNetObject<UICamera>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.ProcessTouch(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowTooltip_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// The GameObject from slot 1 is passed on, and ShowTooltip's bool result is pushed.
			bool o = UICamera.ShowTooltip(arg0);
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
	static int HideTooltip_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// No arguments are allowed. The bool result of HideTooltip is the one value returned.
			bool o = UICamera.HideTooltip();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
