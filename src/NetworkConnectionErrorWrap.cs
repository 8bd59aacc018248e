/*
 * Publishes network connection error codes to Lua as a table of named integer constants, which
 * __Register__ registers under the name NetworkConnectionError.
 */
using System;
using LuaInterface;

public class NetworkConnectionErrorWrap
{
	/// <summary>
	/// The values are neither contiguous nor all positive, so Lua code should compare against these
	/// names rather than treat them as a range or as indices.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("NoError", 0),
		new LuaEnum("RSAPublicKeyMismatch", 21),
		new LuaEnum("InvalidPassword", 23),
		new LuaEnum("ConnectionFailed", 15),
		new LuaEnum("TooManyConnectedPlayers", 18),
		new LuaEnum("ConnectionBanned", 22),
		new LuaEnum("AlreadyConnectedToServer", 16),
		new LuaEnum("AlreadyConnectedToAnotherServer", -1),
		new LuaEnum("CreateSocketOrThreadFailure", -2),
		new LuaEnum("IncorrectParameters", -3),
		new LuaEnum("EmptyConnectTarget", -4),
		new LuaEnum("InternalDirectConnectFailed", -5),
		new LuaEnum("NATTargetNotConnected", 69),
		new LuaEnum("NATTargetConnectionLost", 71),
		new LuaEnum("NATPunchthroughFailed", 73)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkConnectionError", NetworkConnectionErrorWrap.enums);
	}
}
