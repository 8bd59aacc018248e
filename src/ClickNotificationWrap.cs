/*
 * Publishes ClickNotification's three values, None, Always and BasedOnDelta, to Lua as an enum
 * table named "ClickNotification".
 */
using System;
using LuaInterface;

public class ClickNotificationWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", ClickNotification.None),
		new LuaEnum("Always", ClickNotification.Always),
		new LuaEnum("BasedOnDelta", ClickNotification.BasedOnDelta),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ClickNotification", enums);
	}
}
