/// <summary>
/// Exposes four named values, numbered 0 to 3, to Lua as a library called "NamedValueColor" when
/// __Register__ runs.
/// </summary>
public class NamedValueColorWrap
{
	public NamedValueColorWrap()
	{
	}

	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("_Color", 0),
		new LuaEnum("_SpecColor", 1),
		new LuaEnum("_Emission", 2),
		new LuaEnum("_ReflectColor", 3)
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NamedValueColor", enums);
	}
}
