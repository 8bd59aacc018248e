/*
 * Exposes UISavedOption to Lua scripts. __Register__ hands the method table regs and the property
 * table fields to LuaScriptMgr.RegisterLib under the name "UISavedOption", with MonoBehaviour as
 * its base type. Each callback reads its arguments from the Lua stack at L and calls the matching
 * member. It returns the count of values it pushed back. Exceptions are caught and reported as Lua
 * errors through luaL_error.
 */
using LuaInterface;

public class UISavedOptionWrap
{
	/// <summary>
	/// "New_s" maps to __Create__, which only raises an error, so scripts cannot construct this
	/// type. Both GetClassType names share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SaveSelection", SaveSelection),
		new LuaMethod("SaveState", SaveState),
		new LuaMethod("SaveProgress", SaveProgress),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("keyName", get_keyName, set_keyName)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UISavedOption class does not have a constructor function");
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		// Pushes the Type object itself; returning 1 tells Lua one result is on the stack.
		LuaScriptMgr.Push(L, typeof(UISavedOption));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISavedOption", typeof(UISavedOption), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	// user defined property get/set
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keyName(System.IntPtr L)
	{
		try
		{
			// Stack slot 1 holds the instance whose field is read; a null there raises an error
			// before the cast.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name keyName");
			}
			
			UISavedOption obj = (UISavedOption)o;
			LuaScriptMgr.Push(L, obj.keyName);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keyName(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name keyName");
			}
			
			UISavedOption obj = (UISavedOption)o;
			// The new value is read from stack slot 3. The setter pushes nothing, so it returns 0.
			obj.keyName = LuaScriptMgr.GetString(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	// UISavedOption.SaveSelection
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveSelection(System.IntPtr L)
	{
		try
		{	
			// The only argument is the instance in slot 1. These calls push no result, so each
			// wrapper returns 0.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISavedOption obj = LuaScriptMgr.GetNetObject<UISavedOption>(L, 1);
			obj.SaveSelection();
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	// UISavedOption.SaveState
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveState(System.IntPtr L)
	{
		try
		{	
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISavedOption obj = LuaScriptMgr.GetNetObject<UISavedOption>(L, 1);
			obj.SaveState();
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	// UISavedOption.SaveProgress
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveProgress(System.IntPtr L)
	{
		try
		{	
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISavedOption obj = LuaScriptMgr.GetNetObject<UISavedOption>(L, 1);
			obj.SaveProgress();
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
