/// <summary>
/// Registers UIOrthoCamera with Lua as a MonoBehaviour-based library that offers only type lookup,
/// while New_s raises a Lua error because no constructor is exposed.
/// </summary>
public class UIOrthoCameraWrap
{
	public UIOrthoCameraWrap()
	{
	}
	public static LuaMethod[] regs;
	private static LuaField[] fields;

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.luaL_error(L, "UIOrthoCamera class does not have a constructor function");
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIOrthoCamera));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIOrthoCamera", typeof(UIOrthoCamera), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	static UIOrthoCameraWrap()
	{
		// GetClassType and GetClassType_s both map to the same handler, which pushes
		// typeof(UIOrthoCamera).
		regs = new LuaMethod[]
		{
			new LuaMethod("New_s", __Create__),
			new LuaMethod("GetClassType", __GetClassType__),
			new LuaMethod("GetClassType_s", __GetClassType__)
		};

		// The field table is empty, so Lua scripts see no properties of UIOrthoCamera through this
		// wrapper.
		fields = new LuaField[]
		{
		};

	}
}
