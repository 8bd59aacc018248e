/*
 * Exposes the UIInfiniteMove component to Lua scripts through LuaInterface. __Register__ hands the
 * regs and fields tables to LuaScriptMgr.RegisterLib under the Lua name "UIInfiniteMove", with
 * MonoBehaviour passed as the parent type, so it must run before any script uses that name. Each
 * field accessor takes the target object from Lua stack slot 1 and casts it to UIInfiniteMove. A
 * getter then pushes the field's value, and a setter reads the new value and assigns it. Every
 * callback turns a caught .NET exception into a Lua error carrying the exception message.
 */
using System;
using LuaInterface;

public class UIInfiniteMoveWrap
{
	/// <summary>
	/// Both GetClassType names point at the same callback, so Lua can call either name and get the
	/// same result.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
		
	};

	/// <summary>
	/// Each entry pairs a Lua-visible field name with its getter and setter. The name string must
	/// match the accessor pair, because a mismatch would route reads and writes to the wrong
	/// member.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("speedX", get_speedX, set_speedX),
		new LuaField("speedY", get_speedY, set_speedY),
		new LuaField("needMoveX", get_needMoveX, set_needMoveX),
		new LuaField("needMoveY", get_needMoveY, set_needMoveY),
		new LuaField("maxDisX", get_maxDisX, set_maxDisX),
		new LuaField("maxDisY", get_maxDisY, set_maxDisY),
		new LuaField("playWhenStart", get_playWhenStart, set_playWhenStart),
	};

	/// <summary>
	/// Bound to "New_s", this always reports a Lua error, so scripts cannot create a UIInfiniteMove
	/// from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIInfiniteMove class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type object itself and returns 1, the number of values left on the Lua
	/// stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIInfiniteMove));
    	return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIInfiniteMove", typeof(UIInfiniteMove), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Every getter returns 1 because it pushes exactly one value, and returns 0 on the exception
	/// path, where nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speedX(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 // A null result covers a nil or unresolved object in slot 1, and it is reported under
			 // the member's own name to help locate the failing access.
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name speedX");
			}
			// If slot 1 holds an object of another type, this cast throws, and the catch below
			// reports the cast message as a Lua error.
			UIInfiniteMove obj = (UIInfiniteMove)o;
			LuaScriptMgr.Push(L, obj.speedX);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speedY(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name speedY");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			LuaScriptMgr.Push(L, obj.speedY);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needMoveX(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name needMoveX");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			LuaScriptMgr.Push(L, obj.needMoveX);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needMoveY(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name needMoveY");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			LuaScriptMgr.Push(L, obj.needMoveY);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxDisX(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxDisX");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			LuaScriptMgr.Push(L, obj.maxDisX);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxDisY(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxDisY");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			LuaScriptMgr.Push(L, obj.maxDisY);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playWhenStart(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playWhenStart");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			LuaScriptMgr.Push(L, obj.playWhenStart);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Setters return 0 because they push nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speedX(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name speedX");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			// The value is read from slot 3, which is after the object in slot 1 and the key in
			// slot 2 in an (object, key, value) call. Lua numbers arrive as double and are
			// narrowed to float here.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 3);
			obj.speedX = arg0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speedY(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name speedY");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 3);
			obj.speedY = arg0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needMoveX(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name needMoveX");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			// GetBoolean supplies the flag that is stored on the component.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 3);
			obj.needMoveX = arg0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needMoveY(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name needMoveY");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			bool arg0 = LuaScriptMgr.GetBoolean(L, 3);
			obj.needMoveY = arg0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxDisX(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxDisX");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			// The int cast truncates toward zero, so a Lua value of 2.7 stores 2 and -2.7 stores
			// -2. Fractional distances set from Lua are therefore lost.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.maxDisX = arg0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxDisY(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxDisY");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			// The same truncation applies on the Y axis. For example, 0.9 becomes 0.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.maxDisY = arg0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playWhenStart(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			 if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name playWhenStart");
			}
			UIInfiniteMove obj = (UIInfiniteMove)o;
			// This is the last field accessor; like the other setters, it writes straight to the
			// component with no range or state checks.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 3);
			obj.playWhenStart = arg0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
