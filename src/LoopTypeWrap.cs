#region Header
/**
 * LoopTypeWrap.cs
 * LoopType的lua包装文件
 *
 * 这是被自动化工具所生成的文件,请不要改动它
 **/
#endregion

using System;

/// <summary>
/// Publishes LoopType to Lua as the names none, loop and pingPong, each mapped to its integer enum
/// value.
/// </summary>
public class LoopTypeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("none", (int)LoopType.none),
		new LuaEnum("loop", (int)LoopType.loop),
		new LuaEnum("pingPong", (int)LoopType.pingPong),
	};

	public static void __Register__( System.IntPtr L )
	{
		LuaScriptMgr.RegisterLib( L, "LoopType", enums );
	}
}
