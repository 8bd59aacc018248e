/*
 * Registers EPlayerTouchMutexType with Lua: ptmtNull 0, ptmtCamera 1, ptmtLogic 2, and ptmtCount
 * 3, which equals the number of entries before it.
 */
using System;
using LuaInterface;

public class EPlayerTouchMutexTypeWrap
{
		public EPlayerTouchMutexTypeWrap()
		{
		}

		private static LuaEnum[] enums = new LuaEnum[]{
			new LuaEnum("ptmtNull", 0),
			new LuaEnum("ptmtCamera", 1),
			new LuaEnum("ptmtLogic", 2),
			new LuaEnum("ptmtCount", 3),
};
	
		public static void __Register__(IntPtr L)
		{
		    LuaScriptMgr.RegisterLib(L, "EPlayerTouchMutexType", enums);
		}
}
