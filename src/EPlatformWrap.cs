/*
 * Registers an EPlatform table with Lua holding three named integers: Android 0, iPhone 1 and
 * Blackberry 2.
 */
using System;
using LuaInterface;

public class EPlatformWrap
{
		public EPlatformWrap()
		{
		}

		private static LuaEnum[] enums = new LuaEnum[]{
			new LuaEnum("Android", 0),
			new LuaEnum("iPhone", 1),
			new LuaEnum("Blackberry", 2),
};
	
		public static void __Register__(IntPtr L)
		{
		    LuaScriptMgr.RegisterLib(L, "EPlatform", enums);
		}
}
