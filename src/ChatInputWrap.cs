/*
 * Exposes the ChatInput component to Lua. __Register__ gives regs and fields to
 * LuaScriptMgr.RegisterLib under "ChatInput", with MonoBehaviour as the base type. Each callback
 * reads its ChatInput from Lua stack slot 1, and setters read the new value from slot 3. The
 * returned int is the number of values left on the stack, and caught exceptions are re-raised in
 * Lua with an "error:" prefix.
 */
using System;
using LuaInterface;

public class ChatInputWrap
{
	/// <summary>
	/// "GetClassType" and "GetClassType_s" share one callback, and "New_s" maps to __Create__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("OnSubmit", OnSubmit),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs the getter and setter for one ChatInput member.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("textList", get_textList, set_textList),
		new LuaField("fillWithDummyData", get_fillWithDummyData, set_fillWithDummyData),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			// Lua cannot construct a ChatInput; calling New_s only raises this error.
			LuaDLL.luaL_error(L, "ChatInput class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ChatInput));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChatInput", typeof(ChatInput), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatInput obj = (ChatInput)o;

			// A null object in slot 1 is reported to Lua as an unknown textList member.
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textList");
			}

			// The cast chooses which Push overload receives textList.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.textList);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fillWithDummyData(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatInput obj = (ChatInput)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fillWithDummyData");
			}

			LuaScriptMgr.Push(L, obj.fillWithDummyData);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatInput obj = (ChatInput)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textList");
			}

			// The cast to UITextList makes a value of any other type throw into the catch.
			obj.textList = (UITextList)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fillWithDummyData(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatInput obj = (ChatInput)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fillWithDummyData");
			}

			obj.fillWithDummyData = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSubmit(IntPtr L)
	{
		try
		{
			// Exactly one argument, the ChatInput itself, is accepted.
			LuaScriptMgr.CheckArgsCount(L, 1);
			ChatInput obj = LuaScriptMgr.GetNetObject<ChatInput>(L, 1);
			obj.OnSubmit();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
