using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.PolygonCollider2D for Lua under "PolygonCollider2D" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class PolygonCollider2DWrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.PolygonCollider2D));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PolygonCollider2D", typeof(UnityEngine.PolygonCollider2D), regs, fields, typeof(UnityEngine.Collider2D));
	}
}
