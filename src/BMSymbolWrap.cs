/*
 * Lets Lua scripts create, inspect and validate BMSymbol objects. __Register__ hands regs and
 * fields to LuaScriptMgr.RegisterLib, and each static callback reads the Lua stack, works on the
 * symbol, and returns how many values it pushed. Four fields can be assigned from Lua: sequence,
 * spriteName, sequenceRow and sequenceColumn. The other seven are registered without a setter.
 * Exceptions inside the try blocks become Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class BMSymbolWrap
{
	/// <summary>
	/// Method names visible from Lua. New_s builds a symbol, and both GetClassType names share one
	/// callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("MarkAsChanged", MarkAsChanged),
		new LuaMethod("Validate", Validate),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// A null in the setter position makes the member read-only from Lua. That applies to length,
	/// offsetX, offsetY, width, height, advance and uvRect.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("sequence", get_sequence, set_sequence),
		new LuaField("spriteName", get_spriteName, set_spriteName),
		new LuaField("length", get_length, null),
		new LuaField("offsetX", get_offsetX, null),
		new LuaField("offsetY", get_offsetY, null),
		new LuaField("width", get_width, null),
		new LuaField("height", get_height, null),
		new LuaField("advance", get_advance, null),
		new LuaField("sequenceRow", get_sequenceRow, set_sequenceRow),
		new LuaField("sequenceColumn", get_sequenceColumn, set_sequenceColumn),
		new LuaField("uvRect", get_uvRect, null),
	};

	/// <summary>
	/// Like every constructor wrapper here, this succeeds only when the Lua stack is empty. One
	/// pushed BMSymbol gives a return value of 1, and any argument leads to the "invalid arguments"
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				var obj = new BMSymbol();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: BMSymbol.New");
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
	/// Pushes the System.Type of BMSymbol and returns 1 without reading the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(BMSymbol));
		return 1;
	}
	/// <summary>
	/// Registers the "BMSymbol" table with System.Object as its base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BMSymbol", typeof(BMSymbol), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Getter pattern: slot 1 holds the symbol, a null there reports the member name as unknown,
	/// and one value is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sequence(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sequence");
			}

			BMSymbol obj = (BMSymbol)o;
			// The string field is pushed as a Lua string through Push.
			LuaScriptMgr.Push(L, obj.sequence);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}

			BMSymbol obj = (BMSymbol)o;
			LuaScriptMgr.Push(L, obj.spriteName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// length has only this getter, because its entry in fields has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_length(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name length");
			}

			BMSymbol obj = (BMSymbol)o;
			LuaScriptMgr.Push(L, obj.length);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetX(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name offsetX");
			}

			BMSymbol obj = (BMSymbol)o;
			LuaScriptMgr.Push(L, obj.offsetX);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name offsetY");
			}

			BMSymbol obj = (BMSymbol)o;
			LuaScriptMgr.Push(L, obj.offsetY);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Same steps as get_sequence, applied to width, which is also read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name width");
			}

			BMSymbol obj = (BMSymbol)o;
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
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}

			BMSymbol obj = (BMSymbol)o;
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
	static int get_advance(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name advance");
			}

			BMSymbol obj = (BMSymbol)o;
			LuaScriptMgr.Push(L, obj.advance);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Same steps as get_sequence. sequenceRow is one of the two int fields that also have a
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sequenceRow(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sequenceRow");
			}

			BMSymbol obj = (BMSymbol)o;
			LuaScriptMgr.Push(L, obj.sequenceRow);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sequenceColumn(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sequenceColumn");
			}

			BMSymbol obj = (BMSymbol)o;
			LuaScriptMgr.Push(L, obj.sequenceColumn);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// uvRect is the only field in either wrapper pushed with PushValue rather than Push or
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uvRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uvRect");
			}

			BMSymbol obj = (BMSymbol)o;
			LuaScriptMgr.PushValue(L, obj.uvRect);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setter pattern: the symbol comes from slot 1 and the new string from slot 3 through
	/// GetString. Slot 2 is skipped, and the callback returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sequence(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sequence");
			}

			BMSymbol obj = (BMSymbol)o;
			obj.sequence = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}

			BMSymbol obj = (BMSymbol)o;
			obj.spriteName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// The double from GetNumber is truncated toward zero, so assigning 2.8 to sequenceRow stores
	/// 2. sequenceColumn is converted the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sequenceRow(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sequenceRow");
			}

			BMSymbol obj = (BMSymbol)o;
			obj.sequenceRow = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sequenceColumn(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sequenceColumn");
			}

			BMSymbol obj = (BMSymbol)o;
			obj.sequenceColumn = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Needs exactly one stack value, the symbol itself. It calls BMSymbol.MarkAsChanged and pushes
	/// nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MarkAsChanged(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			BMSymbol obj = LuaScriptMgr.GetNetObject<BMSymbol>(L, 1);
			obj.MarkAsChanged();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs exactly two stack values: the symbol and the atlas. The atlas is read with the
	/// non-generic GetNetObject and then cast, so an object that is not a UIAtlas throws
	/// InvalidCastException and is reported as a Lua error. The bool from BMSymbol.Validate is
	/// pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Validate(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			BMSymbol obj = LuaScriptMgr.GetNetObject<BMSymbol>(L, 1);
			UIAtlas arg0 = (UIAtlas)LuaScriptMgr.GetNetObject(L, 2);
			bool o = obj.Validate(arg0);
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
