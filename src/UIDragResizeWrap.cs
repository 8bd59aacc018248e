/*
 * Exposes the UIDragResize component to Lua scripts. __Register__ passes two tables to
 * LuaScriptMgr.RegisterLib under the name UIDragResize, with MonoBehaviour as the base type: the
 * method table regs and the property table fields. Each property getter reads the component from
 * stack slot 1 and pushes one value. Each setter reads the new value from slot 3 and writes it
 * into the component. Beyond the two static tables no state is kept, and every callback works only
 * on the Lua stack it receives.
 */
using System;
using LuaInterface;

public class UIDragResizeWrap
{
	/// <summary>
	/// Entries callable on the Lua-side type. Both GetClassType names point to the same callback,
	/// so either spelling returns the Type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", _CreateUIDragResize),
		new LuaMethod("GetClassType", _GetClassType),
		new LuaMethod("GetClassType_s", _GetClassType)
	};

	/// <summary>
	/// Property table: each LuaField pairs a Lua-visible name with its getter and setter below. A
	/// new property needs a matching get_/set_ pair and an entry here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("target", get_target, set_target),
		new LuaField("pivot", get_pivot, set_pivot),
		new LuaField("minWidth", get_minWidth, set_minWidth),
		new LuaField("minHeight", get_minHeight, set_minHeight),
		new LuaField("maxWidth", get_maxWidth, set_maxWidth),
		new LuaField("maxHeight", get_maxHeight, set_maxHeight),
		new LuaField("updateAnchors", get_updateAnchors, set_updateAnchors),
	};

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int _CreateUIDragResize(System.IntPtr L)
	{
		try
		{
			// Lua code can't create UIDragResize through New_s: this entry always raises a Lua
			// error instead of building an instance.
			LuaDLL.luaL_error(L, "UIDragResize class does not have a constructor function");
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int _GetClassType(System.IntPtr L)
	{
		// Pushes the System.Type and returns 1, the count of values left for Lua.
		LuaScriptMgr.Push(L, typeof(UIDragResize));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDragResize", typeof(UIDragResize), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_target(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// A null in slot 1 raises a Lua error naming the member. The same check opens every
			// getter and setter in this class.
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIDragResize obj = (UIDragResize)o;
			// The cast to UnityEngine.Object picks the Push overload for Unity objects rather than
			// one for plain values.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.target);
		}
		catch(System.Exception e)
		{
			// Any exception is turned into a Lua error prefixed with error:, for example an
			// InvalidCastException when slot 1 holds an object of another type.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Returns 1 because the getter leaves exactly one value on the stack.
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_pivot(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pivot");
			}

			UIDragResize obj = (UIDragResize)o;
			// Pivot goes out through PushEnum, but set_pivot reads it back with GetNumber, so the
			// setter takes the enum's numeric value.
			LuaScriptMgr.PushEnum(L, obj.pivot);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_minWidth(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minWidth");
			}

			UIDragResize obj = (UIDragResize)o;
			LuaScriptMgr.Push(L, obj.minWidth);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_minHeight(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minHeight");
			}

			UIDragResize obj = (UIDragResize)o;
			LuaScriptMgr.Push(L, obj.minHeight);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_maxWidth(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxWidth");
			}

			UIDragResize obj = (UIDragResize)o;
			LuaScriptMgr.Push(L, obj.maxWidth);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_maxHeight(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxHeight");
			}

			UIDragResize obj = (UIDragResize)o;
			LuaScriptMgr.Push(L, obj.maxHeight);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_updateAnchors(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateAnchors");
			}

			UIDragResize obj = (UIDragResize)o;
			LuaScriptMgr.Push(L, obj.updateAnchors);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_target(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIDragResize obj = (UIDragResize)o;
			// The value is taken from slot 3; slot 2 is not read by any setter here. A value that
			// is not a UIWidget fails the cast and is reported through the catch below.
			obj.target = (UIWidget)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters return 0 because they push nothing.
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_pivot(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pivot");
			}

			UIDragResize obj = (UIDragResize)o;
			// The number is truncated by the int cast before it becomes a Pivot, so 3.7 is stored
			// as pivot value 3. No check keeps it within the enum's defined values.
			obj.pivot = (UIWidget.Pivot)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_minWidth(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minWidth");
			}

			UIDragResize obj = (UIDragResize)o;
			// The double from Lua is truncated toward zero: 120.9 becomes 120 and -0.5 becomes 0.
			// Nothing here compares minWidth with maxWidth.
			obj.minWidth = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_minHeight(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minHeight");
			}

			UIDragResize obj = (UIDragResize)o;
			obj.minHeight = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_maxWidth(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxWidth");
			}

			UIDragResize obj = (UIDragResize)o;
			obj.maxWidth = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_maxHeight(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxHeight");
			}

			UIDragResize obj = (UIDragResize)o;
			// Same truncation as the other size setters, and maxHeight gets no bound check against
			// minHeight.
			obj.maxHeight = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_updateAnchors(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateAnchors");
			}

			UIDragResize obj = (UIDragResize)o;
			obj.updateAnchors = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
