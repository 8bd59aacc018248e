/*
 * Exposes the UITooltip component to Lua scripts through LuaInterface. The regs table maps Lua
 * names to static callbacks, and the fields table pairs each Lua property name with a getter and a
 * setter. __Register__ passes both tables to LuaScriptMgr.RegisterLib under the name "UITooltip",
 * with MonoBehaviour as the base type. Each callback reads its arguments from the Lua stack L,
 * acts on a UITooltip instance or its static members, and returns how many values it pushed.
 * Exceptions are caught and reported as Lua errors with an "error:" prefix.
 */
using LuaInterface;

public class UITooltipWrap
{
	/// <summary>
	/// "New_s" maps to __Create__, which only raises an error, so Lua code cannot construct a
	/// UITooltip. "GetClassType" and "GetClassType_s" share one callback and return the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Show_s", Show_s),
		new LuaMethod("Hide_s", Hide_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// isVisible_s has a null setter, so it is read-only from Lua. Its getter reads the static
	/// UITooltip.isVisible rather than an instance member.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("uiCamera", get_uiCamera, set_uiCamera),
		new LuaField("text", get_text, set_text),
		new LuaField("background", get_background, set_background),
		new LuaField("appearSpeed", get_appearSpeed, set_appearSpeed),
		new LuaField("scalingTransitions", get_scalingTransitions, set_scalingTransitions),
		new LuaField("isVisible_s", get_isVisible_s, null),
	};

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// Reports unconditionally that construction is unsupported, whatever arguments were
			// passed.
			LuaDLL.luaL_error(L, "UITooltip class does not have a constructor function");
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UITooltip));
		// Returns 1 because exactly one value, the Type object, was pushed onto the Lua stack.
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UITooltip", typeof(UITooltip), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Stack index 1 holds the object the property is read on. A null result is reported
			// with the same "unknown member name" message that the matching setter uses.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uiCamera");
			}
			// If slot 1 holds an object of another type, this cast throws InvalidCastException,
			// and the catch below turns it into a Lua error.
			UITooltip obj = (UITooltip)o;
			LuaScriptMgr.Push(L, obj.uiCamera);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_text(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name text");
			}
			UITooltip obj = (UITooltip)o;
			LuaScriptMgr.Push(L, obj.text);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}
			UITooltip obj = (UITooltip)o;
			LuaScriptMgr.Push(L, obj.background);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_appearSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name appearSpeed");
			}
			UITooltip obj = (UITooltip)o;
			LuaScriptMgr.Push(L, obj.appearSpeed);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scalingTransitions(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scalingTransitions");
			}
			UITooltip obj = (UITooltip)o;
			LuaScriptMgr.Push(L, obj.scalingTransitions);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isVisible_s(System.IntPtr L)
	{
		try
		{
			// No self argument is read because isVisible is static, so the value is the same
			// whichever object Lua used.
			LuaScriptMgr.Push(L, UITooltip.isVisible);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uiCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uiCamera");
			}
			UITooltip obj = (UITooltip)o;
			// Setters take the new value from stack index 3, because a Lua __newindex call passes
			// the table, the key, and then the value. Nothing is pushed, so the setter returns 0.
			obj.uiCamera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_text(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name text");
			}
			UITooltip obj = (UITooltip)o;
			obj.text = (UILabel)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}
			UITooltip obj = (UITooltip)o;
			obj.background = (UISprite)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_appearSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name appearSpeed");
			}
			UITooltip obj = (UITooltip)o;
			// Lua numbers are read as double and narrowed to float here, so very large or very
			// precise values lose precision.
			obj.appearSpeed = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scalingTransitions(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scalingTransitions");
			}
			UITooltip obj = (UITooltip)o;
			// The flag comes from stack index 3, like every other setter.
			obj.scalingTransitions = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show_s(System.IntPtr L)
	{
		try
		{
			// Show_s is a static call with no self argument, so exactly one argument, the tooltip
			// string, is required at index 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UITooltip.Show(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide_s(System.IntPtr L)
	{
		try
		{
			// Any argument passed to Hide_s makes CheckArgsCount fail before UITooltip.Hide runs.
			LuaScriptMgr.CheckArgsCount(L, 0);
			UITooltip.Hide();
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
