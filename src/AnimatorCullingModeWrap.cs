using System;
using LuaInterface;

/// <summary>
/// Registers the script table AnimatorCullingMode with the values of UnityEngine.AnimatorCullingMode.
/// </summary>
public class AnimatorCullingModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("AlwaysAnimate", (int)UnityEngine.AnimatorCullingMode.AlwaysAnimate),
		new LuaEnum("BasedOnRenderers", (int)UnityEngine.AnimatorCullingMode.BasedOnRenderers),
		new LuaEnum("CullUpdateTransforms", (int)UnityEngine.AnimatorCullingMode.CullUpdateTransforms),
		new LuaEnum("CullCompletely", (int)UnityEngine.AnimatorCullingMode.CullCompletely),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimatorCullingMode", enums);
	}
}
