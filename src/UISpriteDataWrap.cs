/*
 * Binds the UISpriteData type into Lua. __Register__ hands the method table regs and the property
 * table fields to LuaScriptMgr.RegisterLib under the name UISpriteData. Each callback receives the
 * Lua state pointer, reads its inputs from the Lua stack, and returns how many values it pushed.
 * Property accessors find the instance at stack index 1 through GetTarget, and setters take the
 * new value from index 3. Methods instead check the stack size first, then read the receiver and
 * their arguments in order. Exceptions raised while reading or applying values become Lua errors
 * carrying the exception message.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UISpriteData to Lua scripts.
/// </summary>

public class UISpriteDataWrap
{
	/// <summary>
	/// Methods Lua can call by name. New_s routes to __Create__, and GetClassType and
	/// GetClassType_s share one callback, so both names yield the same Type value.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetRect", SetRect),
		new LuaMethod("SetPadding", SetPadding),
		new LuaMethod("SetBorder", SetBorder),
		new LuaMethod("CopyFrom", CopyFrom),
		new LuaMethod("CopyBorderFrom", CopyBorderFrom),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Pairs each Lua-visible property name with its getter and setter. hasBorder and hasPadding
	/// have a null setter, so this table gives Lua a way to read them but no path to assign them.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("name", get_name, set_name),
		new LuaField("x", get_x, set_x),
		new LuaField("y", get_y, set_y),
		new LuaField("width", get_width, set_width),
		new LuaField("height", get_height, set_height),
		new LuaField("borderLeft", get_borderLeft, set_borderLeft),
		new LuaField("borderRight", get_borderRight, set_borderRight),
		new LuaField("borderTop", get_borderTop, set_borderTop),
		new LuaField("borderBottom", get_borderBottom, set_borderBottom),
		new LuaField("paddingLeft", get_paddingLeft, set_paddingLeft),
		new LuaField("paddingRight", get_paddingRight, set_paddingRight),
		new LuaField("paddingTop", get_paddingTop, set_paddingTop),
		new LuaField("paddingBottom", get_paddingBottom, set_paddingBottom),
		new LuaField("hasBorder", get_hasBorder, null),
		new LuaField("hasPadding", get_hasPadding, null),
	};

	/// <summary>
	/// Constructor callback. It succeeds only when the stack is empty, pushing one new UISpriteData
	/// and reporting 1 result. With one or more arguments it raises the invalid-arguments error
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UISpriteData obj = new UISpriteData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: UISpriteData.New");
		}
		catch (Exception e)
		{
			// An exception from construction or from pushing is reported as a Lua error whose text
			// starts with error:, and no results are counted.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Pushes the Type object for UISpriteData itself rather than an instance. It reads no
	/// arguments and reports exactly one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UISpriteData));
		return 1;
	}

	/// <summary>
	/// Must run against a Lua state before scripts can use UISpriteData. It registers regs and
	/// fields together, with object given as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISpriteData", typeof(UISpriteData), regs, fields, typeof(object));
	}

	/// <summary>
	/// Fetches the UISpriteData at stack index 1, raising a Lua error naming the member if it is missing.
	/// </summary>

	static UISpriteData GetTarget(IntPtr L, string member)
	{
		// Index 1 holds the receiver for both reads and writes, because the accessors are invoked
		// with the object first.
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			// The message names the member being accessed. For example, reading width with no
			// object found reports unknown member name width.
			LuaDLL.luaL_error(L, "unknown member name " + member);
		}

		// The cast throws if index 1 holds some other type, and the calling accessor's catch turns
		// that into an error: message.
		return (UISpriteData)o;
	}

	/// <summary>
	/// Pattern shared by every get_ callback below: resolve the receiver through GetTarget, push
	/// one field value, and return 1 so Lua receives exactly that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "name");
			LuaScriptMgr.Push(L, obj.name);
		}
		catch (Exception e)
		{
			// On failure the message is prefixed with error:, and 0 results are reported because
			// nothing was pushed.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_x(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "x");
			LuaScriptMgr.Push(L, obj.x);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_y(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "y");
			LuaScriptMgr.Push(L, obj.y);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "width");
			LuaScriptMgr.Push(L, obj.width);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "height");
			LuaScriptMgr.Push(L, obj.height);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_borderLeft(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "borderLeft");
			LuaScriptMgr.Push(L, obj.borderLeft);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_borderRight(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "borderRight");
			LuaScriptMgr.Push(L, obj.borderRight);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_borderTop(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "borderTop");
			LuaScriptMgr.Push(L, obj.borderTop);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_borderBottom(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "borderBottom");
			LuaScriptMgr.Push(L, obj.borderBottom);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_paddingLeft(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "paddingLeft");
			LuaScriptMgr.Push(L, obj.paddingLeft);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_paddingRight(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "paddingRight");
			LuaScriptMgr.Push(L, obj.paddingRight);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_paddingTop(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "paddingTop");
			LuaScriptMgr.Push(L, obj.paddingTop);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_paddingBottom(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "paddingBottom");
			LuaScriptMgr.Push(L, obj.paddingBottom);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Pushes the instance's flag as Lua sees it. The fields table gives it no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasBorder(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "hasBorder");
			LuaScriptMgr.Push(L, obj.hasBorder);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Read-only like hasBorder; only a getter is registered for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasPadding(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "hasPadding");
			LuaScriptMgr.Push(L, obj.hasPadding);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Pattern for every set_ callback. The stack holds receiver, key and new value, so the value
	/// is read from index 3. The callback returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "name");
			obj.name = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_x(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "x");
			// The cast from the Lua number truncates toward zero, so assigning 3.9 stores 3 and
			// -2.5 stores -2. Every integer setter below converts the same way.
			obj.x = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_y(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "y");
			obj.y = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "width");
			// The value is stored as given, with no range check here, so a negative width reaches
			// the instance unchanged.
			obj.width = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "height");
			obj.height = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_borderLeft(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "borderLeft");
			// Writing a single border side assigns the field directly. SetBorder, by contrast,
			// passes all four sides through the instance's own method.
			obj.borderLeft = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_borderRight(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "borderRight");
			obj.borderRight = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_borderTop(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "borderTop");
			obj.borderTop = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_borderBottom(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "borderBottom");
			obj.borderBottom = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_paddingLeft(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "paddingLeft");
			obj.paddingLeft = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_paddingRight(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "paddingRight");
			obj.paddingRight = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_paddingTop(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "paddingTop");
			obj.paddingTop = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_paddingBottom(IntPtr L)
	{
		try
		{
			UISpriteData obj = GetTarget(L, "paddingBottom");
			obj.paddingBottom = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRect(IntPtr L)
	{
		try
		{
			// Checks for five stack values: the receiver plus x, y, width and height, read from
			// indices 2 to 5 in that order.
			LuaScriptMgr.CheckArgsCount(L, 5);
			UISpriteData obj = LuaScriptMgr.GetNetObject<UISpriteData>(L, 1);
			int x = (int)LuaScriptMgr.GetNumber(L, 2);
			int y = (int)LuaScriptMgr.GetNumber(L, 3);
			int width = (int)LuaScriptMgr.GetNumber(L, 4);
			int height = (int)LuaScriptMgr.GetNumber(L, 5);
			// Each number is truncated before the call. For example, SetRect(s, 0, 0, 32.7, 16)
			// passes width 32 and height 16.
			obj.SetRect(x, y, width, height);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPadding(IntPtr L)
	{
		try
		{
			// Arguments arrive in left, bottom, right, top order, not the left, right, top, bottom
			// order of the fields table. SetPadding(s, 1, 2, 3, 4) passes left 1, bottom 2, right
			// 3 and top 4 to the instance method.
			LuaScriptMgr.CheckArgsCount(L, 5);
			UISpriteData obj = LuaScriptMgr.GetNetObject<UISpriteData>(L, 1);
			int left = (int)LuaScriptMgr.GetNumber(L, 2);
			int bottom = (int)LuaScriptMgr.GetNumber(L, 3);
			int right = (int)LuaScriptMgr.GetNumber(L, 4);
			int top = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.SetPadding(left, bottom, right, top);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBorder(IntPtr L)
	{
		try
		{
			// Uses the same five-value layout and left, bottom, right, top order as SetPadding,
			// forwarded to the instance's SetBorder.
			LuaScriptMgr.CheckArgsCount(L, 5);
			UISpriteData obj = LuaScriptMgr.GetNetObject<UISpriteData>(L, 1);
			int left = (int)LuaScriptMgr.GetNumber(L, 2);
			int bottom = (int)LuaScriptMgr.GetNumber(L, 3);
			int right = (int)LuaScriptMgr.GetNumber(L, 4);
			int top = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.SetBorder(left, bottom, right, top);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyFrom(IntPtr L)
	{
		try
		{
			// Expects the receiver and one source object. The receiver comes from the generic
			// lookup, while the source is fetched untyped and then cast. A source of another type
			// therefore throws InvalidCastException, which comes back as an error: message.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UISpriteData obj = LuaScriptMgr.GetNetObject<UISpriteData>(L, 1);
			UISpriteData source = (UISpriteData)LuaScriptMgr.GetNetObject(L, 2);
			obj.CopyFrom(source);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyBorderFrom(IntPtr L)
	{
		try
		{
			// Same two-value layout and source cast as CopyFrom, but the call goes to the
			// instance's CopyBorderFrom. Nothing is pushed, so 0 results are reported.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UISpriteData obj = LuaScriptMgr.GetNetObject<UISpriteData>(L, 1);
			UISpriteData source = (UISpriteData)LuaScriptMgr.GetNetObject(L, 2);
			obj.CopyBorderFrom(source);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
