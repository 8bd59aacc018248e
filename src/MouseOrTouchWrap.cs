using System;
using LuaInterface;

/// <summary>
/// Registers UICamera.MouseOrTouch for Lua under "MouseOrTouch" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class MouseOrTouchWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UICamera.MouseOrTouch));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MouseOrTouch", typeof(UICamera.MouseOrTouch), regs, fields, typeof(object));
	}
}
