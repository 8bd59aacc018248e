/// <summary>
/// Exposes UnityEngine.WaitForEndOfFrame to Lua: __Register__ installs the regs table under the
/// global name WaitForEndOfFrame, so scripts can build instances through New_s and fetch the
/// System.Type through GetClassType.
/// </summary>
public class WaitForEndOfFrameWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// The stack height is the number of arguments Lua passed, and the wrapped constructor
			// takes none.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.WaitForEndOfFrame obj = new UnityEngine.WaitForEndOfFrame();
				LuaScriptMgr.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was pushed.
				return 1;
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.WaitForEndOfFrame.New");
			}
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.WaitForEndOfFrame));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WaitForEndOfFrame", typeof(UnityEngine.WaitForEndOfFrame), regs, fields, typeof(UnityEngine.YieldInstruction));
	}
}
