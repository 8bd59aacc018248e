/// <summary>
/// Gives Lua scripts access to UnityEngine.WaitForFixedUpdate; __Register__ binds regs and the
/// empty fields table under the name WaitForFixedUpdate, with UnityEngine.YieldInstruction passed
/// as the last type argument.
/// </summary>
public class WaitForFixedUpdateWrap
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
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Any argument at all, even one, goes to the error branch, because the wrapped
			// constructor is parameterless.
			if (count == 0)
			{
				UnityEngine.WaitForFixedUpdate obj = new UnityEngine.WaitForFixedUpdate();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.WaitForFixedUpdate.New");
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
		// GetClassType and GetClassType_s share this handler, so both names push the same Type.
		LuaScriptMgr.Push(L, typeof(UnityEngine.WaitForFixedUpdate));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WaitForFixedUpdate", typeof(UnityEngine.WaitForFixedUpdate), regs, fields, typeof(UnityEngine.YieldInstruction));
	}
}
