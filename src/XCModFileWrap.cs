/*
 * Exposes XCModFile to Lua with a one-string constructor and two read-only fields, filePath and
 * isWeak. It is registered under the name XCModFile with System.Object passed as the base type.
 * Each getter takes the instance from stack index 1, raises a Lua error naming the field if that
 * value is null, and otherwise pushes the field value as a single result.
 */
using System;
using LuaInterface;

public class XCModFileWrap {
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Both getters are paired with a null setter, so neither field can be assigned through these
	/// entries.
	/// </summary>
	private static LuaField[] fields = new LuaField[] {
		new LuaField("filePath", get_filePath, null),
		new LuaField("isWeak", get_isWeak, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only a single string argument is accepted; zero arguments, or two or more, reach the
			// error branch.
			if(count == 1)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				UnityEditor.XCodeEditor.XCModFile obj = new UnityEditor.XCodeEditor.XCModFile(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEditor.XCodeEditor.XCModFile.New");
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
		LuaScriptMgr.Push(L, typeof(UnityEditor.XCodeEditor.XCModFile));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "XCModFile", typeof(UnityEditor.XCodeEditor.XCModFile), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_filePath(IntPtr L) {
		try {
			// A null result is reported as an unknown member rather than being left to fail later
			// at the cast or the field access.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name filePath");
			}

			UnityEditor.XCodeEditor.XCModFile obj = (UnityEditor.XCodeEditor.XCModFile)o;
			LuaScriptMgr.Push(L, obj.filePath);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isWeak(IntPtr L) {
		try {
			// Follows the same null check as the filePath getter before the value of isWeak is
			// pushed.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name isWeak");
			}

			UnityEditor.XCodeEditor.XCModFile obj = (UnityEditor.XCodeEditor.XCModFile)o;
			LuaScriptMgr.Push(L, obj.isWeak);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
