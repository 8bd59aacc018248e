/*
 * Registers EWindowEvent with Lua as fourteen window event codes, from weOnClick 0 through
 * weOnForceClick 13.
 */
using System;
using LuaInterface;

public class EWindowEventWrap
{
		public EWindowEventWrap()
		{
		}

		/// <summary>
		/// weCount ends the list at 14, one past the last event, so it is the count of event codes
		/// rather than an event itself.
		/// </summary>
		private static LuaEnum[] enums = new LuaEnum[]{
			new LuaEnum("weOnClick", 0),
			new LuaEnum("weOnPress", 1),
			new LuaEnum("weOnDragStart", 2),
			new LuaEnum("weOnDrag", 3),
			new LuaEnum("weOnDragEnd", 4),
			new LuaEnum("weOnDrop", 5),
			new LuaEnum("weOnHover", 6),
			new LuaEnum("weOnDragAndDrop", 7),
			new LuaEnum("weOnDragOut", 8),
			new LuaEnum("weOnDragOver", 9),
			new LuaEnum("weOnDoubleClick", 10),
			new LuaEnum("weOnSelect", 11),
			new LuaEnum("weOnSubmit", 12),
			new LuaEnum("weOnForceClick", 13),
			new LuaEnum("weCount", 14),
};
	
		public static void __Register__(IntPtr L)
		{
		    LuaScriptMgr.RegisterLib(L, "EWindowEvent", enums);
		}
}
