/*
 * Exposes WindowManager to Lua. Each static callback reads its arguments off the Lua stack by
 * position, calls the matching WindowManager member, pushes any result and returns how many values
 * it pushed. The regs table binds Lua-visible names to these callbacks. __Register__ hands that
 * table, with the empty field list, to LuaScriptMgr.RegisterLib, so it has to run before scripts
 * call into WindowManager. Every callback turns a thrown .NET exception into a Lua error whose
 * message is prefixed with "error:", so failures surface in the calling script.
 */
using System;
using LuaInterface;

public class WindowManagerWrap {
	/// <summary>
	/// Maps Lua names to callbacks. New_s is bound to __Create__, and GetClassType and
	/// GetClassType_s share one callback, so either name returns the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("Initial", Initial),
		new LuaMethod("LoadWindowLuaFile", LoadWindowLuaFile),
		new LuaMethod("ModifyLuaFile_s", ModifyLuaFile_s),
		new LuaMethod("_LoadLuaFile", _LoadLuaFile),
		new LuaMethod("CreateWindowAndShow", CreateWindowAndShow),
		new LuaMethod("CreateWindow", CreateWindow),
		new LuaMethod("CreateWindowNow", CreateWindowNow),
		new LuaMethod("GetUIPrefab", GetUIPrefab),
		new LuaMethod("OnResourceLoaded", OnResourceLoaded),
		new LuaMethod("GetParentByAnchor", GetParentByAnchor),
		new LuaMethod("DestroyWindow", DestroyWindow),
		new LuaMethod("SetHeightOffset", SetHeightOffset),
		new LuaMethod("GetWndLuaTable", GetWndLuaTable),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// No fields or properties are exposed, so Lua can reach WindowManager only through the methods
	/// listed in regs.
	/// </summary>
	private static LuaField[] fields = new LuaField[0];

	/// <summary>
	/// Constructing a WindowManager from Lua is refused outright: whatever arguments are passed,
	/// the call raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			LuaDLL.luaL_error(L, "WindowManager class does not have a constructor function");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the WindowManager Type object and reports one return value. It reads no arguments, so
	/// it behaves the same whether or not self is passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(WindowManager));
		return 1;
	}

	/// <summary>
	/// Registers the library under the Lua name WindowManager with MonoBehaviour passed as its base
	/// type. Static field initialisers have already filled regs and fields before this static
	/// method can run.
	/// </summary>
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "WindowManager", typeof(WindowManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initial(IntPtr L) {
		try {
			// Exactly one stack value, the instance itself, is accepted, so Lua must call
			// wm:Initial(). A dot call with no self gives a count of 0 and fails the check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			obj.Initial();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadWindowLuaFile(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// The LuaTable is pushed back as it is, and the return value of 1 tells Lua that one
			// result sits on the stack.
			LuaTable o = obj.LoadWindowLuaFile(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ModifyLuaFile_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// No instance is read. The single argument is a Lua array of numbers converted to
			// byte[] and passed to the static WindowManager.ModifyLuaFile, and the resulting array
			// is pushed back.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			byte[] o = WindowManager.ModifyLuaFile(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _LoadLuaFile(IntPtr L) {
		try {
			// The stack layout is self, a name string and a byte array, in that order, all three
			// required.
			LuaScriptMgr.CheckArgsCount(L, 3);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
			LuaTable o = obj._LoadLuaFile(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateWindowAndShow(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Lua numbers arrive as double and the cast truncates toward zero, so 2.9 becomes 2
			// and -1.5 becomes -1.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CreateWindowAndShow(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateWindow(IntPtr L) {
		try {
			// The overload is chosen purely by argument count, self included.
			// wm:CreateWindow(name, 1) gives 3 and takes the two-parameter overload; adding a
			// boolean gives 4 and takes the three-parameter one. Any other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3) {
				WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				obj.CreateWindow(arg0,arg1);
				return 0;
			}
			else if (count == 4) {
				WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
				obj.CreateWindow(arg0,arg1,arg2);
				return 0;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: WindowManager.CreateWindow");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateWindowNow(IntPtr L) {
		try {
			// Uses the same count-based dispatch as CreateWindow: 3 stack values select
			// CreateWindowNow(name, int), 4 add the boolean, and anything else is an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3) {
				WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				obj.CreateWindowNow(arg0,arg1);
				return 0;
			}
			else if (count == 4) {
				WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
				obj.CreateWindowNow(arg0,arg1,arg2);
				return 0;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: WindowManager.CreateWindowNow");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUIPrefab(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Object o = obj.GetUIPrefab(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResourceLoaded(IntPtr L) {
		try {
			// Five stack slots are required: self, a number converted to uint, a string, a Type
			// object and a UnityEngine.Object. The last is cast directly, so a value of another
			// .NET type throws and is reported as a Lua error.
			LuaScriptMgr.CheckArgsCount(L, 5);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			System.Type arg2 = LuaScriptMgr.GetTypeObject(L, 4);
			UnityEngine.Object arg3 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 5);
			obj.OnResourceLoaded(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetParentByAnchor(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The anchor number from Lua is truncated to int, and the Transform chosen for it is
			// pushed back as the single result.
			UnityEngine.Transform o = obj.GetParentByAnchor(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyWindow(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// The boolean result of DestroyWindow is returned to Lua as its only value.
			bool o = obj.DestroyWindow(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHeightOffset(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			// The double from Lua is narrowed to float before the call, so values needing more
			// precision than a float holds lose digits.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.SetHeightOffset(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWndLuaTable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			WindowManager obj = LuaScriptMgr.GetNetObject<WindowManager>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Looks up the window's Lua table by the given name and hands it back to the script as
			// one result.
			LuaTable o = obj.GetWndLuaTable(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
