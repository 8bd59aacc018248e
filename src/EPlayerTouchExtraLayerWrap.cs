/*
 * Registers EPlayerTouchExtraLayer with Lua, with ptelFullScreen at 32 and ptelCount one above it
 * at 33.
 */
using System;
using LuaInterface;

public class EPlayerTouchExtraLayerWrap
{
		public EPlayerTouchExtraLayerWrap()
		{
		}

		private static LuaEnum[] enums = new LuaEnum[]{
			new LuaEnum("ptelFullScreen", 32),
			new LuaEnum("ptelCount", 33),
};
	
		public static void __Register__(IntPtr L)
		{
		    LuaScriptMgr.RegisterLib(L, "EPlayerTouchExtraLayer", enums);
		}
}
