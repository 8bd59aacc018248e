/*
 * Exposes UnityEngine.AnimatorUpdateMode to Lua by registering a library named
 * "AnimatorUpdateMode".
 */
using System;
using LuaInterface;

public class AnimatorUpdateModeWrap {
	/// <summary>
	/// Each entry pairs the name Lua sees with its enum value.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]{
	   new LuaEnum("Normal", UnityEngine.AnimatorUpdateMode.Normal),
	   new LuaEnum("AnimatePhysics", UnityEngine.AnimatorUpdateMode.AnimatePhysics),
	   new LuaEnum("UnscaledTime", UnityEngine.AnimatorUpdateMode.UnscaledTime),
	};
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "AnimatorUpdateMode", enums);
	}
}
