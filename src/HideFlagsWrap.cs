using System;
using LuaInterface;

/// <summary>
/// Registers the script table HideFlags with the values of UnityEngine.HideFlags.
/// </summary>
public class HideFlagsWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", (int)UnityEngine.HideFlags.None),
		new LuaEnum("HideInHierarchy", (int)UnityEngine.HideFlags.HideInHierarchy),
		new LuaEnum("HideInInspector", (int)UnityEngine.HideFlags.HideInInspector),
		new LuaEnum("DontSaveInEditor", (int)UnityEngine.HideFlags.DontSaveInEditor),
		new LuaEnum("NotEditable", (int)UnityEngine.HideFlags.NotEditable),
		new LuaEnum("DontSaveInBuild", (int)UnityEngine.HideFlags.DontSaveInBuild),
		new LuaEnum("DontUnloadUnusedAsset", (int)UnityEngine.HideFlags.DontUnloadUnusedAsset),
		new LuaEnum("DontSave", (int)UnityEngine.HideFlags.DontSave),
		new LuaEnum("HideAndDontSave", (int)UnityEngine.HideFlags.HideAndDontSave),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "HideFlags", enums);
	}
}
