#region Header
/**
 * LongTapWrap.cs
 * LongTap的lua包装文件
 *
 * 这是被自动化工具所生成的文件,请不要改动它
 **/
#endregion
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Registers LongTap for Lua with only construction and type lookup, and with MonoBehaviour as the
/// final type argument.
/// </summary>
public class LongTapWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	/// <summary>
	/// New_s always reports an error, so LongTap instances have to be obtained from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__( IntPtr L )
	{
		try 
		{
			LuaDLL.luaL_error(L, "LongTap class does not have a constructor function");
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
		// Pushes the Type object itself, so Lua can pass it wherever a System.Type is expected.
		LuaScriptMgr.Push( L, typeof( LongTap ) );
		return 1;
	}

	public static void __Register__( System.IntPtr L )
	{
		LuaScriptMgr.RegisterLib( L, "LongTap", typeof( LongTap ), regs, fields, typeof(MonoBehaviour) );
	}
}
