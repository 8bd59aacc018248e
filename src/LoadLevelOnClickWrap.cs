#region Header
/**
 * LoadLevelOnClickWrap.cs
 * LoadLevelOnClick的lua包装文件
 *
 * 这是被自动化工具所生成的文件,请不要改动它
 **/
#endregion
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Lets Lua read and write the levelName field of an existing LoadLevelOnClick and fetch its type;
/// Lua cannot construct one.
/// </summary>
public class LoadLevelOnClickWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("levelName", get_levelName, set_levelName),
	};

	/// <summary>
	/// New_s always reports an error, so instances have to come from the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__( IntPtr L )
	{
		try 
		{
			LuaDLL.luaL_error(L, "LoadLevelOnClick class does not have a constructor function");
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
		LuaScriptMgr.Push( L, typeof( LoadLevelOnClick ) );
		return 1;
	}

	public static void __Register__( System.IntPtr L )
	{
		LuaScriptMgr.RegisterLib( L, "LoadLevelOnClick", typeof( LoadLevelOnClick ), regs, fields, typeof(MonoBehaviour) );
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelName(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			// Slot 1 holds the wrapped object, and a null there is reported as an unknown member.
			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name levelName");

			LoadLevelOnClick obj = (LoadLevelOnClick)target;
			LuaScriptMgr.Push(L, obj.levelName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// The setter receives the object in slot 1 and the new value in slot 3; slot 2 is not read. It
	/// returns 0 because it pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelName(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name levelName");

			LoadLevelOnClick obj = (LoadLevelOnClick)target;
			// GetString reads slot 3 as the new level name.
			obj.levelName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
