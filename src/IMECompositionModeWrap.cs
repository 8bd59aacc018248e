/// <summary>
/// Publishes the three InputField.IMECompositionMode values to Lua as a library named
/// IMECompositionMode, each keyed by its member name.
/// </summary>
public class IMECompositionModeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Auto", UnityEngine.UI.InputField.IMECompositionMode.Auto),
		new LuaEnum("On", UnityEngine.UI.InputField.IMECompositionMode.On),
		new LuaEnum("Off", UnityEngine.UI.InputField.IMECompositionMode.Off),
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "IMECompositionMode", enums);
	}
}
