/*
 * Registers veldaza.net.GlobalBuffer with Lua under the name "GlobalBuffer". It exposes a
 * zero-argument constructor, the type object and a static lookup, get_s, which takes one integer
 * and pushes the byte array that GlobalBuffer.get returns.
 */
using System;
using LuaInterface;

public class GlobalBufferWrap 
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("get_s", get_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	
	/// <summary>
	/// No fields are bound, so Lua scripts cannot read or write any GlobalBuffer member as a field.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Construction succeeds only with no arguments, the same rule as the other wrappers'
			// New_s.
			if (count == 0)
			{
				veldaza.net.GlobalBuffer obj = new veldaza.net.GlobalBuffer();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: veldaza.net.GlobalBuffer.New");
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
		LuaScriptMgr.Push(L, typeof(veldaza.net.GlobalBuffer));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{		
		LuaScriptMgr.RegisterLib(L, "GlobalBuffer", typeof(veldaza.net.GlobalBuffer), regs, fields, typeof(System.Object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_s(IntPtr L)
	{
		try
		{
			// get_s is static, so slot 1 holds the integer key rather than an object. The key is
			// truncated toward zero, so 4.8 looks up 4.
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Byte[] o = veldaza.net.GlobalBuffer.get(arg0);
			// The byte array is pushed as it is, so Lua receives the bytes themselves.
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
