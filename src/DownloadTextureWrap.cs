/*
 * Exposes the DownloadTexture component to Lua with two instance properties, url and pixelPerfect,
 * and no constructor. Each accessor first fetches the target object from stack slot 1 with
 * GetLuaObject and casts it to DownloadTexture. Getters push the member and return 1; setters read
 * the new value from slot 3 and return 0. Registration names MonoBehaviour as the base type.
 */
using System;
using LuaInterface;

public class DownloadTextureWrap {
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[] {
		new LuaField("url", get_url, set_url),
		new LuaField("pixelPerfect", get_pixelPerfect, set_pixelPerfect),
	};

	/// <summary>
	/// Raises a Lua error for New_s, so the component is never constructed from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
		   LuaDLL.luaL_error(L, "DownloadTexture class does not have a constructor function");
		   return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(DownloadTexture));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "DownloadTexture", typeof(DownloadTexture), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Getter for url: a null object in slot 1 raises a Lua error naming the member. If the object
	/// is not a DownloadTexture, the cast throws and the catch block turns that into a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_url(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name url");
			}

			DownloadTexture obj = (DownloadTexture)o;
			LuaScriptMgr.Push(L, obj.url);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pixelPerfect(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name pixelPerfect");
			}

			DownloadTexture obj = (DownloadTexture)o;
			LuaScriptMgr.Push(L, obj.pixelPerfect);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Setter for url: slot 1 holds the component and slot 3 the new string, which GetString reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_url(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name url");
			}

			DownloadTexture obj = (DownloadTexture)o;
			obj.url = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Uses the same lookup as set_url, then stores the boolean from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pixelPerfect(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name pixelPerfect");
			}

			DownloadTexture obj = (DownloadTexture)o;
			obj.pixelPerfect = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
