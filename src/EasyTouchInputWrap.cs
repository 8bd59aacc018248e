using System;
using LuaInterface;
using UnityEngine;

public class EasyTouchInputWrap
{
	/// <summary>
	/// Maps each Lua-visible name to its static callback. New_s is the constructor entry, and
	/// GetClassType and GetClassType_s share one handler.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("TouchCount", new LuaInterface.LuaCSFunction(EasyTouchInputWrap.TouchCount)),
		new LuaMethod("GetMouseTouch", new LuaInterface.LuaCSFunction(EasyTouchInputWrap.GetMouseTouch)),
		new LuaMethod("GetSecondFingerPosition", new LuaInterface.LuaCSFunction(EasyTouchInputWrap.GetSecondFingerPosition)),
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(EasyTouchInputWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(EasyTouchInputWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(EasyTouchInputWrap.__GetClassType__))
	};

	/// <summary>
	/// No fields or properties are exposed, so the field table is empty.
	/// </summary>
	private static LuaField[] fields = new LuaField[0];

	/// <summary>
	/// Builds an EasyTouchInput for Lua, but only when called with no arguments. It returns 1
	/// because exactly one value is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any argument at all, e.g. New_s(5), makes the stack count 1 and takes the error
			// branch.
			if (num == 0)
			{
				EasyTouchInput o = new EasyTouchInput();
				LuaScriptMgr.PushObject(L, o);
				result = 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: EasyTouchInput.New");
				result = 0;
			}
		}
		catch (Exception ex)
		{
			// Reports any managed exception to Lua as an error message prefixed with "error:",
			// then returns 0 results.
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Pushes the wrapped type object. It reads no arguments, so the same handler serves both the
	/// instance and static names.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(EasyTouchInput));
		return 1;
	}

	/// <summary>
	/// Installs the regs table as the EasyTouchInput library with object as its base type; Lua can
	/// call these names only after this runs.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EasyTouchInput", typeof(EasyTouchInput), EasyTouchInputWrap.regs, EasyTouchInputWrap.fields, typeof(object));
	}

	/// <summary>
	/// Expects only the instance, as in obj:TouchCount(), and pushes the integer count as its
	/// single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TouchCount(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			EasyTouchInput netObject = LuaScriptMgr.GetNetObject<EasyTouchInput>(L, 1);
			int obj = netObject.TouchCount();
			LuaScriptMgr.Push(L, obj);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
			return result;
		}
		result = 1;
		return result;
	}

	/// <summary>
	/// Takes the instance, a numeric index and a Finger, in that order; exactly three stack values
	/// are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMouseTouch(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			EasyTouchInput netObject = LuaScriptMgr.GetNetObject<EasyTouchInput>(L, 1);
			// Lua numbers arrive as doubles, so a fractional index such as 1.7 truncates to 1.
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			// The untyped fetch is followed by a cast, so a non-Finger third argument throws and
			// ends up in the catch.
			Finger finger = (Finger)LuaScriptMgr.GetNetObject(L, 3);
			Finger mouseTouch = netObject.GetMouseTouch(index, finger);
			LuaScriptMgr.PushObject(L, mouseTouch);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
			return result;
		}
		result = 1;
		return result;
	}

	/// <summary>
	/// Expects only the instance and returns the second finger's position to Lua as a single
	/// Vector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSecondFingerPosition(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			EasyTouchInput netObject = LuaScriptMgr.GetNetObject<EasyTouchInput>(L, 1);
			Vector2 secondFingerPosition = netObject.GetSecondFingerPosition();
			LuaScriptMgr.Push(L, secondFingerPosition);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
			return result;
		}
		result = 1;
		return result;
	}
}
