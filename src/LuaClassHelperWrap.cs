#region Header
/**
 * LuaClassHelperWrap.cs
 * LuaClassHelper的lua包装文件
 *
 * 这是被自动化工具所生成的文件,请不要改动它
 **/
#endregion
using System;
using LuaInterface;

/// <summary>
/// Lets Lua create a LuaClassHelper with no arguments and call its two static helpers,
/// getTableFunction and callFunction, each of which returns one value to Lua.
/// </summary>
public class LuaClassHelperWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("getTableFunction_s", getTableFunction_s),
		new LuaMethod("callFunction_s", callFunction_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__( IntPtr L )
	{
		try 
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Only a call with no arguments creates an instance, which PushObject pushes; any
			// argument is an error.
			if( count == 0)
			{
				LuaClassHelper t = new LuaClassHelper();
				LuaScriptMgr.PushObject( L, t );
			 	return 1;
			}
			else
			{
		   		LuaDLL.luaL_error(L, "invalid arguments to method: LuaInterface.LuaClassHelper.New" );
			}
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
		LuaScriptMgr.Push( L, typeof( LuaClassHelper ) );
		return 1;
	}

	public static void __Register__( System.IntPtr L )
	{
		LuaScriptMgr.RegisterLib( L, "LuaClassHelper", typeof( LuaClassHelper ), regs, fields, typeof(object) );
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getTableFunction_s(IntPtr L)
	{
		try
		{
			// The table is in slot 1 and the key string in slot 2. The LuaFunction that
			// getTableFunction returns is pushed as the single result.
			LuaScriptMgr.CheckArgsCount(L, 2);
			LuaInterface.LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			LuaInterface.LuaFunction o = LuaClassHelper.getTableFunction(arg0,arg1);			
			LuaScriptMgr.Push(L, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int callFunction_s(IntPtr L)
	{
		try
		{
			// Exactly five slots are required: a function, an object array, a Type array, a second
			// object array and an int array. They are passed on in that order.
			LuaScriptMgr.CheckArgsCount(L, 5);
			LuaInterface.LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			System.Object[] arg1 = LuaScriptMgr.GetArrayObject<System.Object>(L, 2);
			System.Type[] arg2 = LuaScriptMgr.GetArrayObject<System.Type>(L, 3);
			System.Object[] arg3 = LuaScriptMgr.GetArrayObject<System.Object>(L, 4);
			System.Int32[] arg4 = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 5);
			System.Object o = LuaClassHelper.callFunction(arg0,arg1,arg2,arg3,arg4);			
			// The result is typed as System.Object, so PushVarObject receives it whatever its type
			// at run time.
			LuaScriptMgr.PushVarObject(L, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
}
