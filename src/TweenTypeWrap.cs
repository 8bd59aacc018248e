/// <summary>
/// Publishes TweenType to Lua as a table of name-to-integer constants through
/// LuaScriptMgr.RegisterLib, with no methods or fields.
/// </summary>
public class TweenTypeWrap
{
	public TweenTypeWrap() { }
	/// <summary>
	/// Each of the 36 names carries an explicit integer, running 0 to 35 with no gaps. Reordering
	/// entries leaves the numbers Lua sees unchanged, but editing a number changes them.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("AudioFrom", 0),
		new LuaEnum("AudioTo", 1),
		new LuaEnum("AudioUpdate", 2),
		new LuaEnum("CameraFadeFrom", 3),
		new LuaEnum("CameraFadeTo", 4),
		new LuaEnum("ColorFrom", 5),
		new LuaEnum("ColorTo", 6),
		new LuaEnum("ColorUpdate", 7),
		new LuaEnum("FadeFrom", 8),
		new LuaEnum("FadeTo", 9),
		new LuaEnum("FadeUpdate", 10),
		new LuaEnum("LookFrom", 11),
		new LuaEnum("LookTo", 12),
		new LuaEnum("LookUpdate", 13),
		new LuaEnum("MoveAdd", 14),
		new LuaEnum("MoveBy", 15),
		new LuaEnum("MoveFrom", 16),
		new LuaEnum("MoveTo", 17),
		new LuaEnum("MoveUpdate", 18),
		new LuaEnum("PunchPosition", 19),
		new LuaEnum("PunchRotation", 20),
		new LuaEnum("PunchScale", 21),
		new LuaEnum("RotateAdd", 22),
		new LuaEnum("RotateBy", 23),
		new LuaEnum("RotateFrom", 24),
		new LuaEnum("RotateTo", 25),
		new LuaEnum("RotateUpdate", 26),
		new LuaEnum("ScaleAdd", 27),
		new LuaEnum("ScaleBy", 28),
		new LuaEnum("ScaleFrom", 29),
		new LuaEnum("ScaleTo", 30),
		new LuaEnum("ScaleUpdate", 31),
		new LuaEnum("ShakePosition", 32),
		new LuaEnum("ShakeRotation", 33),
		new LuaEnum("ShakeScale", 34),
		new LuaEnum("Stab", 35),
	};

	public static void __Register__(System.IntPtr L)
	{
		// Uses the RegisterLib overload that takes only a library name and the enum table, and
		// must run before Lua reads TweenType.
		LuaScriptMgr.RegisterLib(L, "TweenType", enums);
	}
}
