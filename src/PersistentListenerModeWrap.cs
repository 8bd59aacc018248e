/*
 * Registers a Lua table named "PersistentListenerMode" holding the seven PersistentListenerMode
 * values, each under the name of its enum member, through LuaScriptMgr.RegisterLib.
 */
using LuaInterface;
using System;
using UnityEngine.Events;
public class PersistentListenerModeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("EventDefined", PersistentListenerMode.EventDefined),
		new LuaEnum("Void", PersistentListenerMode.Void),
		new LuaEnum("Object", PersistentListenerMode.Object),
		new LuaEnum("Int", PersistentListenerMode.Int),
		new LuaEnum("Float", PersistentListenerMode.Float),
		new LuaEnum("String", PersistentListenerMode.String),
		new LuaEnum("Bool", PersistentListenerMode.Bool)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PersistentListenerMode", enums);
	}
}
