/// <summary>
/// Publishes the four ButtonNode.ImagePosition values to Lua as a library named ImagePosition, each
/// keyed by its member name, with no methods or fields registered.
/// </summary>
public class ImagePositionWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("ImageLeft", UnityEngine.UI.model.ButtonNode.ImagePosition.ImageLeft),
		new LuaEnum("ImageAbove", UnityEngine.UI.model.ButtonNode.ImagePosition.ImageAbove),
		new LuaEnum("ImageOnly", UnityEngine.UI.model.ButtonNode.ImagePosition.ImageOnly),
		new LuaEnum("TextOnly", UnityEngine.UI.model.ButtonNode.ImagePosition.TextOnly),
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ImagePosition", enums);
	}
}
