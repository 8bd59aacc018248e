/*
 * Publishes ObstacleAvoidanceType to Lua as a table of five named integer constants, 0 through 4,
 * registered under the name "ObstacleAvoidanceType".
 */
using System;
using LuaInterface;

public class ObstacleAvoidanceTypeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("NoObstacleAvoidance", 0),
		new LuaEnum("LowQualityObstacleAvoidance", 1),
		new LuaEnum("MedQualityObstacleAvoidance", 2),
		new LuaEnum("GoodQualityObstacleAvoidance", 3),
		new LuaEnum("HighQualityObstacleAvoidance", 4),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ObstacleAvoidanceType", enums);
	}
}
