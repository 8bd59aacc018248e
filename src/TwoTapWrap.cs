/*
 * Makes the TwoTap component type visible to Lua under the name "TwoTap", with no fields. Scripts
 * can fetch its System.Type but cannot create one, because New_s only raises a Lua error.
 * __Register__ must run on a Lua state before scripts can use these entries.
 */
using System;
using LuaInterface;

public class TwoTapWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "TwoTap class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
	    LuaScriptMgr.Push(L, typeof(TwoTap));
        return 1;
	}

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "TwoTap", typeof(TwoTap), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
}
