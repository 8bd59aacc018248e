/*
 * Registers the four LocationServiceStatus members with Lua as an enum table named
 * LocationServiceStatus, so scripts can compare status values by name.
 */
using System;
using LuaInterface;
using UnityEngine;

public class LocationServiceStatusWrap
{
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LocationServiceStatus", enums);
	}

	static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("Stopped", LocationServiceStatus.Stopped),
		new LuaEnum("Initializing", LocationServiceStatus.Initializing),
		new LuaEnum("Running", LocationServiceStatus.Running),
		new LuaEnum("Failed", LocationServiceStatus.Failed),
	};
}
