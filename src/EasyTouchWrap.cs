/*
 * Exposes the EasyTouch component to Lua scripts through static callbacks that the LuaInterface
 * bridge calls with a Lua stack. __Register__ passes two tables to LuaScriptMgr.RegisterLib. The
 * first, regs, maps Lua names to callbacks, mostly wrappers around EasyTouch's static methods. The
 * second, fields, pairs a getter and a setter callback for each exposed field. Instance getters
 * read the EasyTouch object from stack slot 1 and push one value, and instance setters take the
 * object from slot 1 and the new value from slot 3. Every LuaCSFunction callback except
 * __GetClassType__ wraps its work in try/catch and reports a caught exception as a Lua error
 * prefixed with "error:".
 */
using System;
using LuaInterface;

public class EasyTouchWrap
{
	/// <summary>
	/// Method table handed to RegisterLib: each LuaMethod pairs the name Lua code calls with the
	/// callback that runs. The entries ending in _s, apart from New_s and GetClassType_s, call
	/// static EasyTouch methods and read their arguments from slot 1 onward. New_s is bound to
	/// __Create__, which only raises an error. GetClassType and GetClassType_s share one callback,
	/// so both names return the same System.Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetEnabled_s", SetEnabled_s),
		new LuaMethod("GetEnabled_s", GetEnabled_s),
		new LuaMethod("GetTouchCount_s", GetTouchCount_s),
		new LuaMethod("SetCamera_s", SetCamera_s),
		new LuaMethod("GetCamera_s", GetCamera_s),
		new LuaMethod("SetEnable2FingersGesture_s", SetEnable2FingersGesture_s),
		new LuaMethod("GetEnable2FingersGesture_s", GetEnable2FingersGesture_s),
		new LuaMethod("SetEnableTwist_s", SetEnableTwist_s),
		new LuaMethod("GetEnableTwist_s", GetEnableTwist_s),
		new LuaMethod("SetEnablePinch_s", SetEnablePinch_s),
		new LuaMethod("GetEnablePinch_s", GetEnablePinch_s),
		new LuaMethod("SetEnableAutoSelect_s", SetEnableAutoSelect_s),
		new LuaMethod("GetEnableAutoSelect_s", GetEnableAutoSelect_s),
		new LuaMethod("SetOtherReceiverObject_s", SetOtherReceiverObject_s),
		new LuaMethod("GetOtherReceiverObject_s", GetOtherReceiverObject_s),
		new LuaMethod("SetStationnaryTolerance_s", SetStationnaryTolerance_s),
		new LuaMethod("GetStationnaryTolerance_s", GetStationnaryTolerance_s),
		new LuaMethod("SetlongTapTime_s", SetlongTapTime_s),
		new LuaMethod("GetlongTapTime_s", GetlongTapTime_s),
		new LuaMethod("SetSwipeTolerance_s", SetSwipeTolerance_s),
		new LuaMethod("GetSwipeTolerance_s", GetSwipeTolerance_s),
		new LuaMethod("SetMinPinchLength_s", SetMinPinchLength_s),
		new LuaMethod("GetMinPinchLength_s", GetMinPinchLength_s),
		new LuaMethod("SetMinTwistAngle_s", SetMinTwistAngle_s),
		new LuaMethod("GetMinTwistAngle_s", GetMinTwistAngle_s),
		new LuaMethod("GetCurrentPickedObject_s", GetCurrentPickedObject_s),
		new LuaMethod("IsRectUnderTouch_s", IsRectUnderTouch_s),
		new LuaMethod("GetFingerPosition_s", GetFingerPosition_s),
		new LuaMethod("GetIsReservedArea_s", GetIsReservedArea_s),
		new LuaMethod("SetIsReservedArea_s", SetIsReservedArea_s),
		new LuaMethod("AddReservedArea_s", AddReservedArea_s),
		new LuaMethod("RemoveReservedArea_s", RemoveReservedArea_s),
		new LuaMethod("ResetTouch_s", ResetTouch_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Field table handed to RegisterLib: each LuaField pairs the name string with a getter that
	/// pushes the member's current value and a setter that stores a value taken from the Lua stack.
	/// instance_s is the one entry backed by the static EasyTouch.instance, so its callbacks never
	/// read an object from slot 1. Renaming a string here changes the key scripts must use, while
	/// the C# member touched stays fixed inside the callbacks.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("enable", get_enable, set_enable),
		new LuaField("enableRemote", get_enableRemote, set_enableRemote),
		new LuaField("useBroadcastMessage", get_useBroadcastMessage, set_useBroadcastMessage),
		new LuaField("receiverObject", get_receiverObject, set_receiverObject),
		new LuaField("isExtension", get_isExtension, set_isExtension),
		new LuaField("enable2FingersGesture", get_enable2FingersGesture, set_enable2FingersGesture),
		new LuaField("enableTwist", get_enableTwist, set_enableTwist),
		new LuaField("enablePinch", get_enablePinch, set_enablePinch),
		new LuaField("easyTouchCamera", get_easyTouchCamera, set_easyTouchCamera),
		new LuaField("autoSelect", get_autoSelect, set_autoSelect),
		new LuaField("pickableLayers", get_pickableLayers, set_pickableLayers),
		new LuaField("StationnaryTolerance", get_StationnaryTolerance, set_StationnaryTolerance),
		new LuaField("longTapTime", get_longTapTime, set_longTapTime),
		new LuaField("swipeTolerance", get_swipeTolerance, set_swipeTolerance),
		new LuaField("minPinchLength", get_minPinchLength, set_minPinchLength),
		new LuaField("minTwistAngle", get_minTwistAngle, set_minTwistAngle),
		new LuaField("enabledNGuiMode", get_enabledNGuiMode, set_enabledNGuiMode),
		new LuaField("nGUILayers", get_nGUILayers, set_nGUILayers),
		new LuaField("nExceptGUILayers", get_nExceptGUILayers, set_nExceptGUILayers),
		new LuaField("nGUICameras", get_nGUICameras, set_nGUICameras),
		new LuaField("reservedAreas", get_reservedAreas, set_reservedAreas),
		new LuaField("enableReservedArea", get_enableReservedArea, set_enableReservedArea),
		new LuaField("twistKey", get_twistKey, set_twistKey),
		new LuaField("swipeKey", get_swipeKey, set_swipeKey),
		new LuaField("showGeneral", get_showGeneral, set_showGeneral),
		new LuaField("showSelect", get_showSelect, set_showSelect),
		new LuaField("showGesture", get_showGesture, set_showGesture),
		new LuaField("showTwoFinger", get_showTwoFinger, set_showTwoFinger),
		new LuaField("showSecondFinger", get_showSecondFinger, set_showSecondFinger),
		new LuaField("instance_s", get_instance_s, set_instance_s),
		new LuaField("secondFingerTexture", get_secondFingerTexture, set_secondFingerTexture),
	};

	/// <summary>
	/// Bound to New_s in place of a constructor. It never creates an EasyTouch and only raises a
	/// Lua error, so scripts have to reach an existing component, for example through instance_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// luaL_error raises this message as a Lua error in the calling script.
			LuaDLL.luaL_error(L, "EasyTouch class does not have a constructor function");
			return 0;
		}
		catch(Exception e)
		{
			// Converts any managed exception thrown in the try block into a Lua error carrying
			// "error:" followed by the exception's message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns typeof(EasyTouch) under both GetClassType and GetClassType_s. It reads no arguments,
	/// so it behaves the same whether or not an object is passed, and unlike the other callbacks it
	/// has no try/catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(EasyTouch));
		// A LuaCSFunction returns how many results it left on the Lua stack; here that is one, the
		// pushed type.
		return 1;
	}

	/// <summary>
	/// Hands both tables to LuaScriptMgr.RegisterLib under the library name "EasyTouch", with
	/// typeof(UnityEngine.MonoBehaviour) as the final argument. Every callback in this class is
	/// private and referenced only from regs and fields, so this call is the only route from Lua to
	/// them.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EasyTouch", typeof(EasyTouch), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Getter pattern for the instance fields below: the object comes from slot 1, the field's
	/// value is pushed, and the callback returns 1 for that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enable(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object whose field is being read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				// A null object is reported with a message naming the member, so the failing
				// script shows which field it asked for.
				LuaDLL.luaL_error(L, "unknown member name enable");
			}

			// If slot 1 held a managed object of another type, this cast throws
			// InvalidCastException, which the catch turns into a Lua error.
			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.enable);
			// One value was pushed, so one result is returned to Lua.
			return 1;
		}
		catch(Exception e)
		{
			// Failures from the cast or the field read reach the script as "error:" plus the
			// exception message, and the callback reports no results.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same read pattern as get_enable, for the bool enableRemote.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableRemote(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enableRemote");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.enableRemote);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes useBroadcastMessage, the bool that set_useBroadcastMessage assigns from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useBroadcastMessage(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name useBroadcastMessage");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.useBroadcastMessage);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the GameObject reference held in receiverObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_receiverObject(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name receiverObject");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.receiverObject);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool isExtension of the object in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isExtension(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isExtension");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.isExtension);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads the instance field enable2FingersGesture directly; GetEnable2FingersGesture_s further
	/// down goes through a static method instead and takes no object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enable2FingersGesture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enable2FingersGesture");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.enable2FingersGesture);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Instance read of enableTwist; the static pair SetEnableTwist_s and GetEnableTwist_s are
	/// separate callbacks with no object argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableTwist(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enableTwist");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.enableTwist);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Instance read of the bool enablePinch, pushed as a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enablePinch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enablePinch");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.enablePinch);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the Camera stored in easyTouchCamera; GetCamera_s below calls the static GetCamera,
	/// which this getter does not use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easyTouchCamera(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name easyTouchCamera");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.easyTouchCamera);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the autoSelect flag of the object in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoSelect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name autoSelect");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.autoSelect);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// pickableLayers is a LayerMask struct, so it goes through PushValue rather than Push; its
	/// setter needs a boxed LayerMask back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickableLayers(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pickableLayers");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.PushValue(L, obj.pickableLayers);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the float StationnaryTolerance as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StationnaryTolerance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name StationnaryTolerance");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.StationnaryTolerance);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the float longTapTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_longTapTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name longTapTime");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.longTapTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the float swipeTolerance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeTolerance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeTolerance");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.swipeTolerance);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the float minPinchLength.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minPinchLength(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minPinchLength");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.minPinchLength);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the float minTwistAngle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minTwistAngle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minTwistAngle");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.minTwistAngle);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool enabledNGuiMode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enabledNGuiMode(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enabledNGuiMode");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.enabledNGuiMode);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// nGUILayers is a LayerMask, pushed with PushValue like pickableLayers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nGUILayers(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nGUILayers");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.PushValue(L, obj.nGUILayers);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// nExceptGUILayers, another LayerMask, also goes through PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nExceptGUILayers(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nExceptGUILayers");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.PushValue(L, obj.nExceptGUILayers);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The List&lt;Camera&gt; in nGUICameras goes through PushObject, the call used here for both
	/// list fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nGUICameras(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nGUICameras");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.PushObject(L, obj.nGUICameras);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The List&lt;Rect&gt; in reservedAreas is pushed with PushObject. AddReservedArea_s and
	/// RemoveReservedArea_s are separate static calls and do not use this getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_reservedAreas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name reservedAreas");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.PushObject(L, obj.reservedAreas);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool enableReservedArea.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableReservedArea(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enableReservedArea");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.enableReservedArea);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// twistKey is a KeyCode enum, so it is pushed with PushEnum, while set_twistKey reads it back
	/// as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_twistKey(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name twistKey");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.PushEnum(L, obj.twistKey);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// swipeKey is a KeyCode, pushed with PushEnum like twistKey.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeKey(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeKey");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.PushEnum(L, obj.swipeKey);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool showGeneral.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showGeneral(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showGeneral");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.showGeneral);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool showSelect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showSelect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showSelect");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.showSelect);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool showGesture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showGesture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showGesture");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.showGesture);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool showTwoFinger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showTwoFinger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showTwoFinger");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.showTwoFinger);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool showSecondFinger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showSecondFinger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showSecondFinger");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.showSecondFinger);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static getter: it never reads slot 1 and pushes whatever EasyTouch.instance currently holds,
	/// so it works with or without an object argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, EasyTouch.instance);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the Texture reference held in secondFingerTexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_secondFingerTexture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name secondFingerTexture");
			}

			EasyTouch obj = (EasyTouch)o;
			LuaScriptMgr.Push(L, obj.secondFingerTexture);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter pattern for the instance fields below: the object is in slot 1 and the new value in
	/// slot 3, slot 2 is not read, and the callback returns 0 because it leaves no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enable(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enable");
			}

			EasyTouch obj = (EasyTouch)o;
			// The bool from slot 3 overwrites enable on the object from slot 1.
			obj.enable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 3 into enableRemote as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableRemote(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enableRemote");
			}

			EasyTouch obj = (EasyTouch)o;
			obj.enableRemote = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 3 into useBroadcastMessage as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useBroadcastMessage(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name useBroadcastMessage");
			}

			EasyTouch obj = (EasyTouch)o;
			obj.useBroadcastMessage = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_receiverObject(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name receiverObject");
			}

			EasyTouch obj = (EasyTouch)o;
			// A reference cast: a null from GetNetObject stays null, and any value that is not a
			// GameObject throws InvalidCastException, which becomes a Lua error.
			obj.receiverObject = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 3 into isExtension as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isExtension(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isExtension");
			}

			EasyTouch obj = (EasyTouch)o;
			obj.isExtension = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 3 into enable2FingersGesture as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enable2FingersGesture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enable2FingersGesture");
			}

			EasyTouch obj = (EasyTouch)o;
			obj.enable2FingersGesture = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 3 into enableTwist as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableTwist(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enableTwist");
			}

			EasyTouch obj = (EasyTouch)o;
			obj.enableTwist = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 3 into enablePinch as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enablePinch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enablePinch");
			}

			EasyTouch obj = (EasyTouch)o;
			obj.enablePinch = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_easyTouchCamera(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name easyTouchCamera");
			}

			EasyTouch obj = (EasyTouch)o;
			// Reference cast to Camera: a null stays null, and any other object type fails with
			// InvalidCastException reported to Lua.
			obj.easyTouchCamera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 3 into autoSelect as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoSelect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name autoSelect");
			}

			EasyTouch obj = (EasyTouch)o;
			obj.autoSelect = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickableLayers(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pickableLayers");
			}

			EasyTouch obj = (EasyTouch)o;
			// Unboxing cast: slot 3 must yield a boxed LayerMask. A null throws
			// NullReferenceException and any other type throws InvalidCastException, and the catch
			// reports either as a Lua error.
			obj.pickableLayers = (UnityEngine.LayerMask)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StationnaryTolerance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name StationnaryTolerance");
			}

			EasyTouch obj = (EasyTouch)o;
			// GetNumber yields a double that is narrowed to float here, so 0.1 is stored as the
			// nearest float and magnitudes beyond float's range become infinity.
			obj.StationnaryTolerance = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_longTapTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name longTapTime");
			}

			EasyTouch obj = (EasyTouch)o;
			// The Lua number is narrowed from double to float before longTapTime is set.
			obj.longTapTime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeTolerance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeTolerance");
			}

			EasyTouch obj = (EasyTouch)o;
			// The double from slot 3 is narrowed to float for swipeTolerance.
			obj.swipeTolerance = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minPinchLength(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minPinchLength");
			}

			EasyTouch obj = (EasyTouch)o;
			// The double from slot 3 is narrowed to float for minPinchLength.
			obj.minPinchLength = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minTwistAngle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minTwistAngle");
			}

			EasyTouch obj = (EasyTouch)o;
			// The double from slot 3 is narrowed to float for minTwistAngle.
			obj.minTwistAngle = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enabledNGuiMode(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enabledNGuiMode");
			}

			EasyTouch obj = (EasyTouch)o;
			// Stores slot 3 into enabledNGuiMode as a bool.
			obj.enabledNGuiMode = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nGUILayers(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nGUILayers");
			}

			EasyTouch obj = (EasyTouch)o;
			// Same LayerMask unboxing as set_pickableLayers: only a boxed LayerMask is accepted.
			obj.nGUILayers = (UnityEngine.LayerMask)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nExceptGUILayers(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nExceptGUILayers");
			}

			EasyTouch obj = (EasyTouch)o;
			// Unboxes a LayerMask for nExceptGUILayers, with the same failures on null or other
			// types.
			obj.nExceptGUILayers = (UnityEngine.LayerMask)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nGUICameras(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nGUICameras");
			}

			EasyTouch obj = (EasyTouch)o;
			// Replaces the component's list reference with the List<Camera> from slot 3, so later
			// edits to the previous list no longer reach nGUICameras. A null stays null, and any
			// other type throws InvalidCastException.
			obj.nGUICameras = (System.Collections.Generic.List<UnityEngine.Camera>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_reservedAreas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name reservedAreas");
			}

			EasyTouch obj = (EasyTouch)o;
			// Replaces reservedAreas with the List<Rect> from slot 3 instead of copying its
			// entries into the existing list.
			obj.reservedAreas = (System.Collections.Generic.List<UnityEngine.Rect>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableReservedArea(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enableReservedArea");
			}

			EasyTouch obj = (EasyTouch)o;
			// Stores slot 3 into enableReservedArea as a bool.
			obj.enableReservedArea = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_twistKey(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name twistKey");
			}

			EasyTouch obj = (EasyTouch)o;
			// The Lua number becomes a KeyCode through an explicit numeric cast that truncates
			// toward zero and does not check that the result is a defined member, so 13.9 is
			// stored as (KeyCode)13.
			obj.twistKey = (UnityEngine.KeyCode)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeKey(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name swipeKey");
			}

			EasyTouch obj = (EasyTouch)o;
			// Same truncating number-to-KeyCode cast as set_twistKey, here for swipeKey.
			obj.swipeKey = (UnityEngine.KeyCode)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showGeneral(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showGeneral");
			}

			EasyTouch obj = (EasyTouch)o;
			// Stores slot 3 into showGeneral as a bool.
			obj.showGeneral = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showSelect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showSelect");
			}

			EasyTouch obj = (EasyTouch)o;
			// Stores slot 3 into showSelect as a bool.
			obj.showSelect = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showGesture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showGesture");
			}

			EasyTouch obj = (EasyTouch)o;
			// Stores slot 3 into showGesture as a bool.
			obj.showGesture = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showTwoFinger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showTwoFinger");
			}

			EasyTouch obj = (EasyTouch)o;
			// Stores slot 3 into showTwoFinger as a bool.
			obj.showTwoFinger = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showSecondFinger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showSecondFinger");
			}

			EasyTouch obj = (EasyTouch)o;
			// Stores slot 3 into showSecondFinger as a bool.
			obj.showSecondFinger = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance_s(IntPtr L)
	{
		try
		{
			// Static setter: only slot 3 is read, and the value replaces EasyTouch.instance for
			// every later read through instance_s. The cast keeps null and rejects any object that
			// is not an EasyTouch.
			EasyTouch.instance = (EasyTouch)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_secondFingerTexture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name secondFingerTexture");
			}

			EasyTouch obj = (EasyTouch)o;
			// Reference cast to Texture: a null stays null, and any other type becomes a Lua
			// error.
			obj.secondFingerTexture = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static wrappers start here. Each passes CheckArgsCount the number of Lua arguments it reads,
	/// then reads them from slot 1 onward, with no object slot in front and no use of the fields
	/// table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnabled_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool argVar = LuaScriptMgr.GetBoolean(L, 1);
			// Passes the bool from slot 1 to the static SetEnabled and returns 0 results.
			EasyTouch.SetEnabled(argVar);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes no arguments and returns one result, the bool from EasyTouch.GetEnabled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnabled_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			bool o = EasyTouch.GetEnabled();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns the int from GetTouchCount as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTouchCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			int o = EasyTouch.GetTouchCount();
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
	static int SetCamera_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Reference cast to Camera: a null passes through unchanged, and a non-Camera object
			// fails with InvalidCastException reported to Lua.
			UnityEngine.Camera argCamera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
			EasyTouch.SetCamera(argCamera);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the Camera returned by the static GetCamera as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCamera_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.Camera o = EasyTouch.GetCamera();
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
	static int SetEnable2FingersGesture_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool argVar = LuaScriptMgr.GetBoolean(L, 1);
			// Hands the bool argument to the static SetEnable2FingersGesture.
			EasyTouch.SetEnable2FingersGesture(argVar);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnable2FingersGesture_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the static GetEnable2FingersGesture result as one bool.
			bool o = EasyTouch.GetEnable2FingersGesture();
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
	static int SetEnableTwist_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool argVar = LuaScriptMgr.GetBoolean(L, 1);
			// Hands the bool argument to the static SetEnableTwist.
			EasyTouch.SetEnableTwist(argVar);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnableTwist_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the static GetEnableTwist result as one bool.
			bool o = EasyTouch.GetEnableTwist();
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
	static int SetEnablePinch_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool argVar = LuaScriptMgr.GetBoolean(L, 1);
			// Hands the bool argument to the static SetEnablePinch.
			EasyTouch.SetEnablePinch(argVar);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnablePinch_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the static GetEnablePinch result as one bool.
			bool o = EasyTouch.GetEnablePinch();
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
	static int SetEnableAutoSelect_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool argVar = LuaScriptMgr.GetBoolean(L, 1);
			// Hands the bool argument to the static SetEnableAutoSelect.
			EasyTouch.SetEnableAutoSelect(argVar);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnableAutoSelect_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the static GetEnableAutoSelect result as one bool.
			bool o = EasyTouch.GetEnableAutoSelect();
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
	static int SetOtherReceiverObject_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Reference cast to GameObject: null is kept, and any other object type fails with a
			// Lua error.
			UnityEngine.GameObject argGO = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			EasyTouch.SetOtherReceiverObject(argGO);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOtherReceiverObject_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Pushes the GameObject from GetOtherReceiverObject as one result.
			UnityEngine.GameObject o = EasyTouch.GetOtherReceiverObject();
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
	static int SetStationnaryTolerance_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Narrows the Lua double to float before calling SetStationnaryTolerance.
			float argVal = (float)LuaScriptMgr.GetNumber(L, 1);
			EasyTouch.SetStationnaryTolerance(argVal);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStationnaryTolerance_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the float from GetStationnaryTolerance as one result.
			float o = EasyTouch.GetStationnaryTolerance();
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
	static int SetlongTapTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Narrows the Lua double to float before calling SetlongTapTime.
			float argVal = (float)LuaScriptMgr.GetNumber(L, 1);
			EasyTouch.SetlongTapTime(argVal);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetlongTapTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the float from GetlongTapTime as one result.
			float o = EasyTouch.GetlongTapTime();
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
	static int SetSwipeTolerance_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Narrows the Lua double to float before calling SetSwipeTolerance.
			float argVal = (float)LuaScriptMgr.GetNumber(L, 1);
			EasyTouch.SetSwipeTolerance(argVal);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSwipeTolerance_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the float from GetSwipeTolerance as one result.
			float o = EasyTouch.GetSwipeTolerance();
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
	static int SetMinPinchLength_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Narrows the Lua double to float before calling SetMinPinchLength.
			float argVal = (float)LuaScriptMgr.GetNumber(L, 1);
			EasyTouch.SetMinPinchLength(argVal);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinPinchLength_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the float from GetMinPinchLength as one result.
			float o = EasyTouch.GetMinPinchLength();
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
	static int SetMinTwistAngle_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Narrows the Lua double to float before calling SetMinTwistAngle.
			float argVal = (float)LuaScriptMgr.GetNumber(L, 1);
			EasyTouch.SetMinTwistAngle(argVal);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinTwistAngle_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the float from GetMinTwistAngle as one result.
			float o = EasyTouch.GetMinTwistAngle();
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
	static int GetCurrentPickedObject_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The double is cast to int by truncating toward zero, so 1.8 asks for touch 1 and
			// -0.5 for touch 0. The GameObject returned for that index is the single result.
			int argTouchIndex = (int)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GameObject o = EasyTouch.GetCurrentPickedObject(argTouchIndex);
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
	static int IsRectUnderTouch_s(IntPtr L)
	{
		try
		{
			// Two arguments are required: a Rect in slot 1 and a bool in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Unboxing cast: slot 1 must yield a boxed Rect. A null throws NullReferenceException
			// and any other type throws InvalidCastException, and both reach Lua as errors.
			UnityEngine.Rect argRect = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			bool argDesactiveLongTap = LuaScriptMgr.GetBoolean(L, 2);
			// The one bool returned by IsRectUnderTouch is the only result pushed.
			bool o = EasyTouch.IsRectUnderTouch(argRect, argDesactiveLongTap);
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
	static int GetFingerPosition_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The finger index is truncated toward zero, so 2.7 asks for finger 2.
			int argFingerIndex = (int)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.Vector2 o = EasyTouch.GetFingerPosition(argFingerIndex);
			// The Vector2 position is pushed as one result.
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
	static int GetIsReservedArea_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Returns the bool from the static GetIsReservedArea, taking no arguments.
			bool o = EasyTouch.GetIsReservedArea();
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
	static int SetIsReservedArea_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The bool in slot 1 is the status handed to SetIsReservedArea.
			bool argstatus = LuaScriptMgr.GetBoolean(L, 1);
			EasyTouch.SetIsReservedArea(argstatus);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddReservedArea_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Unboxes a Rect from slot 1, so a null or a non-Rect value raises a Lua error before
			// AddReservedArea is reached.
			UnityEngine.Rect argArea = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			EasyTouch.AddReservedArea(argArea);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveReservedArea_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Same Rect unboxing as AddReservedArea_s, with the result passed to
			// RemoveReservedArea.
			UnityEngine.Rect argArea = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			EasyTouch.RemoveReservedArea(argArea);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetTouch_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The touch index is truncated toward zero before ResetTouch, and the callback returns
			// no results.
			int argTouchIndex = (int)LuaScriptMgr.GetNumber(L, 1);
			EasyTouch.ResetTouch(argTouchIndex);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
