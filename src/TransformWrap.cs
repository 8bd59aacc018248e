/*
 * Exposes a Transform's position to Lua as a field on the "Transform" class table, which is
 * registered with Component as its base. The getter and the setter both read the target object
 * from stack index 1. Each turns any C# exception into a Lua error whose message is prefixed with
 * "error:".
 */
using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.Transform for Lua under "Transform" with its base Component: the position
/// property, read and written as a Vector3.
/// </summary>
public class TransformWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("position", get_position, set_position),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Transform));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Transform", typeof(UnityEngine.Transform), regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// A missing object is reported as an unknown member rather than as a failed cast.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}

			UnityEngine.Transform obj = (UnityEngine.Transform)o;
			// Exactly one Vector3 is pushed, which is why the getter returns 1.
			LuaScriptMgr.Push(L, obj.position);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}

			UnityEngine.Transform obj = (UnityEngine.Transform)o;
			// The new value is read from stack index 3; the setter pushes nothing and returns 0.
			obj.position = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
