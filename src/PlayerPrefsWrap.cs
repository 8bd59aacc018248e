/*
 * Binds UnityEngine.PlayerPrefs into Lua: __Register__ installs regs under the name PlayerPrefs,
 * and each entry pairs a Lua name with a static callback. Each callback checks the argument count
 * and reads arguments from the Lua stack starting at index 1. It then calls the matching static
 * PlayerPrefs method, pushes any result and returns how many values it pushed. Any exception
 * becomes a Lua error that carries the exception message after an error: prefix.
 */
using System;
using LuaInterface;

public class PlayerPrefsWrap
{
	/// <summary>
	/// Lua sees the _s names, not the C# method names; New_s maps to __Create__, and GetClassType
	/// is listed twice so that both spellings reach the same callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
        new LuaMethod("SetInt_s", SetInt_s),
        new LuaMethod("GetInt_s", GetInt_s),
        new LuaMethod("SetFloat_s", SetFloat_s),
        new LuaMethod("GetFloat_s", GetFloat_s),
        new LuaMethod("SetString_s", SetString_s),
        new LuaMethod("GetString_s", GetString_s),
        new LuaMethod("HasKey_s", HasKey_s),
        new LuaMethod("DeleteKey_s", DeleteKey_s),
        new LuaMethod("DeleteAll_s", DeleteAll_s),
        new LuaMethod("Save_s", Save_s),
        new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Left empty, so PlayerPrefs exposes no fields or properties to Lua, only the methods in regs.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
		    // Only a call with no arguments is accepted; any argument count above zero skips
		    // construction and reports an invalid-arguments error.
		    int count = LuaDLL.lua_gettop(L);

		    if (count == 0)
		    {
				UnityEngine.PlayerPrefs obj = new UnityEngine.PlayerPrefs();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
		    }
            LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.PlayerPrefs.New");		
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type for PlayerPrefs, not an instance, as the single result.
		LuaScriptMgr.Push(L, typeof(UnityEngine.PlayerPrefs));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlayerPrefs", typeof(UnityEngine.PlayerPrefs), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetInt_s(IntPtr L)
	{
		try
		{
	        // Rejects any call that does not pass exactly a key and a value, before anything is
	        // read from the stack.
	        LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The cast truncates a fractional Lua number toward zero, so SetInt_s("k", 2.9) stores
			// 2 and -2.9 stores -2.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.PlayerPrefs.SetInt(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInt_s(IntPtr L)
	{
		try
		{
            // The stack height picks the overload: with one argument Unity's own default is used,
            // and with two arguments the second is returned when the key is missing.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				int o = UnityEngine.PlayerPrefs.GetInt(arg0);
				LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 2)
            {
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				// The fallback goes through the same truncating cast as SetInt_s, so a default of
				// 7.5 becomes 7.
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				int o = UnityEngine.PlayerPrefs.GetInt(arg0,arg1);
				LuaScriptMgr.Push(L, o);
                return 1;
            }
            else
            {
            	LuaDLL.luaL_error(L, "invalid arguments to method: PlayerPrefs.GetInt");
            	return 0;
            }
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFloat_s(IntPtr L)
	{
		try
		{
	        LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Narrowing to float drops precision, so a Lua number with more than about seven
			// significant digits is stored rounded.
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.PlayerPrefs.SetFloat(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFloat_s(IntPtr L)
	{
		try
		{
            int count = LuaDLL.lua_gettop(L);

            // Same one-or-two argument dispatch as GetInt_s, with the fallback narrowed to float.
            if (count == 1)
            {
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				float o = UnityEngine.PlayerPrefs.GetFloat(arg0);
				LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 2)
            {
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				float o = UnityEngine.PlayerPrefs.GetFloat(arg0,arg1);
				LuaScriptMgr.Push(L, o);
                return 1;
            }
            else
            {
            	LuaDLL.luaL_error(L, "invalid arguments to method: PlayerPrefs.GetFloat");
            	return 0;
            }
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetString_s(IntPtr L)
	{
		try
		{
	        LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.PlayerPrefs.SetString(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetString_s(IntPtr L)
	{
		try
		{
            int count = LuaDLL.lua_gettop(L);

            // Mirrors GetInt_s: a second argument, read as a string, is returned when the key is
            // absent.
            if (count == 1)
            {
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				string o = UnityEngine.PlayerPrefs.GetString(arg0);
				LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 2)
            {
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				string arg1 = LuaScriptMgr.GetLuaString(L, 2);
				string o = UnityEngine.PlayerPrefs.GetString(arg0,arg1);
				LuaScriptMgr.Push(L, o);
                return 1;
            }
            else
            {
            	LuaDLL.luaL_error(L, "invalid arguments to method: PlayerPrefs.GetString");
            	return 0;
            }
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasKey_s(IntPtr L)
	{
		try
		{
	        LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			bool o = UnityEngine.PlayerPrefs.HasKey(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteKey_s(IntPtr L)
	{
		try
		{
	        LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.PlayerPrefs.DeleteKey(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteAll_s(IntPtr L)
	{
		try
		{
	        // Extra arguments are rejected even though DeleteAll takes none, so a stray Lua
	        // argument reports an error instead of being ignored.
	        LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.PlayerPrefs.DeleteAll();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Save_s(IntPtr L)
	{
		try
		{
	        LuaScriptMgr.CheckArgsCount(L, 0);
			// Writes pending preferences through Unity; none of the setters above call Save
			// themselves.
			UnityEngine.PlayerPrefs.Save();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
