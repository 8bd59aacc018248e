/*
 * Exposes UnityEngine.FixedJoint to Lua with a constructor that takes no arguments and a type
 * query, registered as "FixedJoint" with UnityEngine.Joint as its base type and no fields.
 */
using System;

public class FixedJointWrap
{
	public static LuaInterface.LuaMethod[] regs = new LuaInterface.LuaMethod[]
	{
		new LuaInterface.LuaMethod("New_s", __Create__),
		new LuaInterface.LuaMethod("GetClassType", __GetClassType__),
		new LuaInterface.LuaMethod("GetClassType_s", __GetClassType__),

	};

	static LuaInterface.LuaField[] fields = new LuaInterface.LuaField[0];

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// Only a call with zero arguments succeeds; any other argument count raises a Lua
			// error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Each call creates a new GameObject named "FixedJoint" and returns the joint
				// component added to it, not the GameObject itself.
				UnityEngine.FixedJoint o = new UnityEngine.GameObject("FixedJoint").AddComponent<UnityEngine.FixedJoint>();
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.FixedJoint.New");
			}
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.FixedJoint));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FixedJoint", typeof(UnityEngine.FixedJoint), regs, fields, typeof(UnityEngine.Joint));
	}
}
