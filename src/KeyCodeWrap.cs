/*
 * Exposes 19 selected keys, from None to JoystickButton1, to scripts as name and integer pairs;
 * keys left out of the array below do not appear in the script table.
 */
using System;
using LuaInterface;

/// <summary>
/// Registers the script table KeyCode with the values of UnityEngine.KeyCode.
/// </summary>
public class KeyCodeWrap
{
	/// <summary>
	/// Each entry pairs the name scripts use with the enum value cast to int, so script code
	/// compares keys as those integers.
	/// </summary>
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", (int)UnityEngine.KeyCode.None),
		new LuaEnum("Backspace", (int)UnityEngine.KeyCode.Backspace),
		new LuaEnum("Tab", (int)UnityEngine.KeyCode.Tab),
		new LuaEnum("Return", (int)UnityEngine.KeyCode.Return),
		new LuaEnum("Escape", (int)UnityEngine.KeyCode.Escape),
		new LuaEnum("Space", (int)UnityEngine.KeyCode.Space),
		new LuaEnum("KeypadEnter", (int)UnityEngine.KeyCode.KeypadEnter),
		new LuaEnum("UpArrow", (int)UnityEngine.KeyCode.UpArrow),
		new LuaEnum("DownArrow", (int)UnityEngine.KeyCode.DownArrow),
		new LuaEnum("RightArrow", (int)UnityEngine.KeyCode.RightArrow),
		new LuaEnum("LeftArrow", (int)UnityEngine.KeyCode.LeftArrow),
		new LuaEnum("RightShift", (int)UnityEngine.KeyCode.RightShift),
		new LuaEnum("LeftShift", (int)UnityEngine.KeyCode.LeftShift),
		new LuaEnum("RightControl", (int)UnityEngine.KeyCode.RightControl),
		new LuaEnum("LeftControl", (int)UnityEngine.KeyCode.LeftControl),
		new LuaEnum("RightAlt", (int)UnityEngine.KeyCode.RightAlt),
		new LuaEnum("LeftAlt", (int)UnityEngine.KeyCode.LeftAlt),
		new LuaEnum("JoystickButton0", (int)UnityEngine.KeyCode.JoystickButton0),
		new LuaEnum("JoystickButton1", (int)UnityEngine.KeyCode.JoystickButton1),
	};

	public static void __Register__(IntPtr L)
	{
		// This overload takes only the name and the enum entries, with no methods, fields or base
		// type, unlike the class wrappers.
		LuaScriptMgr.RegisterLib(L, "KeyCode", enums);
	}
}
