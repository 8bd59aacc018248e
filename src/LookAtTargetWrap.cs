#region Header
/**
 * LookAtTargetWrap.cs
 * LookAtTarget的lua包装文件
 *
 * 这是被自动化工具所生成的文件,请不要改动它
 **/
#endregion
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Gives Lua get and set access to three LookAtTarget fields (level, target and speed) plus type
/// lookup, with no constructor. Every accessor takes the object from slot 1. Getters push the
/// field's value, and setters take the new value from slot 3.
/// </summary>
public class LookAtTargetWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("level", get_level, set_level),
		new LuaField("target", get_target, set_target),
		new LuaField("speed", get_speed, set_speed),
	};

	/// <summary>
	/// New_s always reports an error, so LookAtTarget has to be attached in C# and then handed to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__( IntPtr L )
	{
		try 
		{
			LuaDLL.luaL_error(L, "LookAtTarget class does not have a constructor function");
		}
		catch (Exception e)
		{
		 	LuaDLL.luaL_error( L,"error:"+e.Message);
		 	return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__( IntPtr L )
	{
		LuaScriptMgr.Push( L, typeof( LookAtTarget ) );
		return 1;
	}

	public static void __Register__( System.IntPtr L )
	{
		LuaScriptMgr.RegisterLib( L, "LookAtTarget", typeof( LookAtTarget ), regs, fields, typeof(MonoBehaviour) );
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			// A null object in slot 1 is reported as an unknown member name.
			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name level");

			LookAtTarget obj = (LookAtTarget)target;
			LuaScriptMgr.Push(L, obj.level);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		try
		{
			// Here the local target is the wrapped object, and obj.target is the Transform field
			// being read.
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name target");

			LookAtTarget obj = (LookAtTarget)target;
			LuaScriptMgr.Push(L, obj.target);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speed(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name speed");

			LookAtTarget obj = (LookAtTarget)target;
			// speed is pushed back as a Lua number.
			LuaScriptMgr.Push(L, obj.speed);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setters return 0 because they push no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name level");

			LookAtTarget obj = (LookAtTarget)target;
			// The Int32 cast drops any fraction, so 3.7 stores 3.
			obj.level = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name target");

			LookAtTarget obj = (LookAtTarget)target;
			// GetTransform reads slot 3 as the Transform stored in the field.
			obj.target = LuaScriptMgr.GetTransform(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speed(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name speed");

			LookAtTarget obj = (LookAtTarget)target;
			// The Lua number is narrowed to float, so digits beyond single precision are lost.
			obj.speed = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
