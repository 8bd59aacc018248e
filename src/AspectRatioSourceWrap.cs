/*
 * Publishes UIWidget.AspectRatioSource to Lua as a table of names, each mapped to the integer
 * value of the matching C# enum member.
 */
using System;
using LuaInterface;

public class AspectRatioSourceWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Free", (int)UIWidget.AspectRatioSource.Free),
		new LuaEnum("BasedOnWidth", (int)UIWidget.AspectRatioSource.BasedOnWidth),
		new LuaEnum("BasedOnHeight", (int)UIWidget.AspectRatioSource.BasedOnHeight),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AspectRatioSource", enums);
	}
}
