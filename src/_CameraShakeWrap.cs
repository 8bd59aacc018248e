/*
 * Exposes the _CameraShake component to Lua with a constructor, a DoShake call and type lookup,
 * but no fields. __Register__ passes ThinksquirrelSoftware.Utilities.CameraShake as the base type
 * rather than System.Object.
 */
using System;
using LuaInterface;
using UnityEngine;
using ThinksquirrelSoftware.Utilities;
public class _CameraShakeWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("DoShake", new LuaCSFunction(DoShake)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};
#pragma warning disable 0219

	private static LuaField[] fields = new LuaField[]
	{
	};



	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);


			if (count == 0)
			{
				// Each zero-argument New_s() creates a separate GameObject named _CameraShake with
				// the component attached.
				_CameraShake obj = new GameObject("_CameraShake").AddComponent<_CameraShake>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: _CameraShake.New");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(_CameraShake));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "_CameraShake", typeof(_CameraShake), regs, fields, typeof(ThinksquirrelSoftware.Utilities.CameraShake));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoShake(IntPtr L)
	{
		try
		{
			// The stack must hold exactly 9 slots: the component at slot 1 and eight arguments.
			LuaScriptMgr.CheckArgsCount(L, 9);
			_CameraShake obj = LuaScriptMgr.GetNetObject<_CameraShake>(L, 1);
			// The cast truncates toward zero, so 2.9 from Lua becomes 2.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
			UnityEngine.Vector3 arg2 = LuaScriptMgr.GetVector3(L, 4);
			// Lua numbers are doubles, so these four values are narrowed to float.
			System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
			System.Single arg4 = (float)LuaScriptMgr.GetNumber(L, 6);
			System.Single arg5 = (float)LuaScriptMgr.GetNumber(L, 7);
			System.Single arg6 = (float)LuaScriptMgr.GetNumber(L, 8);
			System.Boolean arg7 = LuaScriptMgr.GetBoolean(L, 9);
			obj.DoShake(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			// DoShake returns nothing, so no values are left for Lua.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
