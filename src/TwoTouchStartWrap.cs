/*
 * Makes the TwoTouchStart component type visible to Lua under the name "TwoTouchStart", with no
 * fields. GetClassType and GetClassType_s push its System.Type. New_s refuses construction by
 * raising a Lua error. __Register__ must be called on a Lua state before scripts reach any of
 * this.
 */
using System;
using LuaInterface;

public class TwoTouchStartWrap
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
			LuaDLL.luaL_error(L, "TwoTouchStart class does not have a constructor function");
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
	    LuaScriptMgr.Push(L, typeof(TwoTouchStart));
        return 1;
	}

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "TwoTouchStart", typeof(TwoTouchStart), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
}
