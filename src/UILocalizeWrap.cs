/// <summary>
/// Exposes the UILocalize component to Lua by registering a library named "UILocalize", based on
/// MonoBehaviour, with the method and field tables that the static constructor builds. Scripts
/// cannot construct one, can look up its type, can read and write key, and can only write value.
/// </summary>
public class UILocalizeWrap
{
	public UILocalizeWrap()
	{
	}
	public static LuaMethod[] regs;
	private static LuaField[] fields;

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		// New_s is mapped to this handler, so creating a UILocalize from Lua always ends in a Lua
		// error with this message.
		try
		{
			LuaInterface.LuaDLL.luaL_error(L, "UILocalize class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(UILocalize));
		// One result, the System.Type, is left on the Lua stack.
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UILocalize", typeof(UILocalize), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}


	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_key(System.IntPtr L)
	{
		try
		{
			// Index 1 holds the Lua-side object; a null lookup is reported as an unknown member.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaInterface.LuaDLL.luaL_error(L, "unknown member name key");
			UILocalize o = (UILocalize)obj;
			LuaScriptMgr.Push(L, o.key);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Returning 1 tells Lua that the key string is the single result.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_key(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaInterface.LuaDLL.luaL_error(L, "unknown member name key");
			UILocalize o = (UILocalize)obj;
			// Setters follow the Lua assignment layout of object, member name, new value, so the
			// new value is read from index 3.
			o.key = LuaScriptMgr.GetString(L, 3);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_value(System.IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaInterface.LuaDLL.luaL_error(L, "unknown member name value");
			UILocalize o = (UILocalize)obj;
			o.value = LuaScriptMgr.GetString(L, 3);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	static UILocalizeWrap()
	{
		regs = new LuaMethod[]
		{
			new LuaMethod("New_s", __Create__),
			new LuaMethod("GetClassType", __GetClassType__),
			new LuaMethod("GetClassType_s", __GetClassType__)
		};

		// value has a null getter, so Lua scripts can assign it but cannot read it back.
		fields = new LuaField[]
		{
			new LuaField("key", get_key, set_key),
			new LuaField("value", null, set_value)
		};

	}
}
