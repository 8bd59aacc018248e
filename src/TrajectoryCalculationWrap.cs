/*
 * Exposes MathCommon.TrajectoryCalculation to Lua as "TrajectoryCalculation": a no-argument
 * constructor plus three static calculations that take Vector2 and number arguments and return a
 * boolean. The two shoot-direction calls also hand back their out parameter as a second Lua
 * result, so the caller receives a flag and a vector.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TrajectoryCalculationWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("CalculationShootDirHigh_s", CalculationShootDirHigh_s),
		new LuaMethod("CalculationShootDirLow_s", CalculationShootDirLow_s),
		new LuaMethod("DetactionParabolaCollide_s", DetactionParabolaCollide_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; passing anything yields the
			// invalid-arguments error.
			if (count == 0)
			{
				MathCommon.TrajectoryCalculation obj = new MathCommon.TrajectoryCalculation();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MathCommon.TrajectoryCalculation.New");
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
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(MathCommon.TrajectoryCalculation));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TrajectoryCalculation", typeof(MathCommon.TrajectoryCalculation), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculationShootDirHigh_s(IntPtr L)
	{
		try
		{
			// Five arguments are required, yet only slots 1 to 4 are read, as Vector2, Vector2,
			// number, Vector2.
			LuaScriptMgr.CheckArgsCount(L, 5);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.Vector2 arg3 = LuaScriptMgr.GetVector2(L, 4);
			// arg4 has no input value. The method fills it as an out parameter, and it is pushed
			// after the boolean, so Lua receives ok, dir =
			// TrajectoryCalculation.CalculationShootDirHigh_s(...).
			UnityEngine.Vector2 arg4;
			bool o = MathCommon.TrajectoryCalculation.CalculationShootDirHigh(arg0, arg1, arg2, arg3, out arg4);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg4);
			return 2;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculationShootDirLow_s(IntPtr L)
	{
		try
		{
			// Same argument layout and two-result return as the high variant; only the called
			// method differs.
			LuaScriptMgr.CheckArgsCount(L, 5);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.Vector2 arg3 = LuaScriptMgr.GetVector2(L, 4);
			UnityEngine.Vector2 arg4;
			bool o = MathCommon.TrajectoryCalculation.CalculationShootDirLow(arg0, arg1, arg2, arg3, out arg4);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg4);
			return 2;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DetactionParabolaCollide_s(IntPtr L)
	{
		try
		{
			// Takes four Vector2 arguments in slots 1 to 4 and returns only the boolean result.
			LuaScriptMgr.CheckArgsCount(L, 4);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			UnityEngine.Vector2 arg2 = LuaScriptMgr.GetVector2(L, 3);
			UnityEngine.Vector2 arg3 = LuaScriptMgr.GetVector2(L, 4);
			bool o = MathCommon.TrajectoryCalculation.DetactionParabolaCollide(arg0, arg1, arg2, arg3);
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
