using System;
using LuaInterface;

/// <summary>
/// Registers the script table NavMeshPathStatus with the values of UnityEngine.NavMeshPathStatus.
/// </summary>
public class NavMeshPathStatusWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("PathComplete", (int)UnityEngine.NavMeshPathStatus.PathComplete),
		new LuaEnum("PathInvalid", (int)UnityEngine.NavMeshPathStatus.PathInvalid),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NavMeshPathStatus", enums);
	}
}
