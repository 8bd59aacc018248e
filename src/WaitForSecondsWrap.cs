/// <summary>
/// Lets Lua create UnityEngine.WaitForSeconds objects; unlike the other wrappers shown, its New_s
/// needs exactly one argument, the delay.
/// </summary>
public class WaitForSecondsWrap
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

			// Zero arguments, or two or more, fall through to the error branch; New_s(0.5) has a
			// stack of one and succeeds, while New_s() has zero and fails.
			if (count == 1)
			{
				// The number at stack index 1 is cast to float, the type the Unity constructor
				// takes.
				float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.WaitForSeconds obj = new UnityEngine.WaitForSeconds(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.WaitForSeconds.New");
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.WaitForSeconds));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WaitForSeconds", typeof(UnityEngine.WaitForSeconds), regs, fields, typeof(UnityEngine.YieldInstruction));
	}
}
