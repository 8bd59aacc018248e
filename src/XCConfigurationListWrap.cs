/*
 * Lets Lua construct XCConfigurationList from a string and a PBXDictionary and fetch its Type,
 * registered under the name XCConfigurationList with PBXObject as the base type. No other methods
 * and no fields are exposed.
 */
using System;
using LuaInterface;

public class XCConfigurationListWrap {
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	private static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// The constructor needs exactly two values, a string at index 1 and a PBXDictionary at
			// index 2. Any other count raises an error, and a second value of another .NET type
			// throws on the cast and is reported as a Lua error.
			if(count == 2)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				UnityEditor.XCodeEditor.PBXDictionary arg1 = (UnityEditor.XCodeEditor.PBXDictionary)LuaScriptMgr.GetNetObject(L, 2);
				UnityEditor.XCodeEditor.XCConfigurationList obj = new UnityEditor.XCodeEditor.XCConfigurationList(arg0,arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEditor.XCodeEditor.XCConfigurationList.New");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(UnityEditor.XCodeEditor.XCConfigurationList));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "XCConfigurationList", typeof(UnityEditor.XCodeEditor.XCConfigurationList), regs, fields, typeof(UnityEditor.XCodeEditor.PBXObject));
	}
}
