/*
 * Registers EWindowAnchor with Lua, holding anchor positions from waTop 0 to waBottomRight 8.
 */
using System;
using LuaInterface;

public class EWindowAnchorWrap
{
		public EWindowAnchorWrap()
		{
		}

		/// <summary>
		/// waCount is 9, the number of anchors before it, so the range 0 to waCount - 1 covers
		/// every anchor.
		/// </summary>
		private static LuaEnum[] enums = new LuaEnum[]{
			new LuaEnum("waTop", 0),
			new LuaEnum("waCenter", 1),
			new LuaEnum("waBottom", 2),
			new LuaEnum("waLeft", 3),
			new LuaEnum("waRight", 4),
			new LuaEnum("waTopLeft", 5),
			new LuaEnum("waTopRight", 6),
			new LuaEnum("waBottomLeft", 7),
			new LuaEnum("waBottomRight", 8),
			new LuaEnum("waCount", 9),
};
	
		public static void __Register__(IntPtr L)
		{
		    LuaScriptMgr.RegisterLib(L, "EWindowAnchor", enums);
		}
}
