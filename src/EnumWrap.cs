/*
 * Exposes several UnityEngine enums, plus the static Debug and Sprites.DataUtility classes, to Lua
 * scripts through the LuaInterface binding layer. Each wrapper class holds static tables and a
 * __Register__ method that hands them to LuaScriptMgr.RegisterLib under a Lua-side name. Lua code
 * can reach these names only after __Register__ has run on its Lua state. The tables are either
 * LuaEnum name/value pairs or LuaMethod and LuaField entries. The method wrappers are native
 * callbacks that read arguments from the Lua stack by index, pick an overload from the count given
 * by lua_gettop, call the Unity API, push any result and return how many values they pushed.
 * Exceptions thrown inside their try blocks are turned into Lua errors through luaL_error.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;
public class CullModeWrap
{
	/// <summary>
	/// Each name is paired with the integer Lua code sees for it. The numbers are literals rather
	/// than read from the C# enum, so they stay as written here; for example, Lua code receives 2
	/// for Back.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Off", 0),
		new LuaEnum("Front", 1),
		new LuaEnum("Back", 2), 
	};

	/// <summary>
	/// Publishes the pairs above as the Lua library CullMode on the given Lua state.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CullMode", enums);
	}
}
public class CursorModeWrap
{
	/// <summary>
	/// The same literal-pair scheme as CullModeWrap, with two entries, Auto as 0 and ForceSoftware
	/// as 1.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Auto", 0),
		new LuaEnum("ForceSoftware", 1), 
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CursorMode", enums);
	}
}
public class DebugWrap
{
	/// <summary>
	/// Lua-visible names are mapped to the callbacks below. New_s is bound to __Create__, and
	/// GetClassType is listed twice, with and without the suffix, both bound to the same function.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("DrawLine_s", DrawLine_s),
		new LuaMethod("DrawRay_s", DrawRay_s),
		new LuaMethod("Break_s", Break_s),
		new LuaMethod("DebugBreak_s", DebugBreak_s),
		new LuaMethod("Log_s", Log_s),
		new LuaMethod("LogError_s", LogError_s),
		new LuaMethod("ClearDeveloperConsole_s", ClearDeveloperConsole_s),
		new LuaMethod("LogException_s", LogException_s),
		new LuaMethod("LogWarning_s", LogWarning_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Each entry pairs a getter with a setter. isDebugBuild_s passes null as its setter, so no
	/// write callback exists for it.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("developerConsoleVisible_s", get_developerConsoleVisible_s, set_developerConsoleVisible_s),
		new LuaField("isDebugBuild_s", get_isDebugBuild_s, null),
	};
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// The number of values on the stack at entry is the argument count; zero is the only
			// form accepted.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				Debug obj = new Debug();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else 
			{
				// Any other argument count is rejected with a Lua error naming the constructor.
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Debug.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			// Exception messages reach Lua prefixed with "error:", the same format every wrapper
			// here uses.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type for Debug and reports one result. This callback has no try block
		// and ignores any arguments passed.
		LuaScriptMgr.Push(L, typeof(Debug));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		// Registers the Lua library Debug together with the method and field tables above.
		LuaScriptMgr.RegisterLib(L, "Debug", typeof(Debug), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_developerConsoleVisible_s(IntPtr L)
	{
		try
		{
			bool ret = Debug.developerConsoleVisible;
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDebugBuild_s(IntPtr L)
	{
		try
		{
			bool ret = Debug.isDebugBuild;
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_developerConsoleVisible_s(IntPtr L)
	{
		try
		{
			// The value to assign is read from stack slot 3; slots 1 and 2 are not read.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 3);
			Debug.developerConsoleVisible = arg0;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawLine_s(IntPtr L)
	{
		try
		{
			// Overloads are chosen by argument count alone. Two arguments are start and end, three
			// add a color, four add a duration and five add a bool. For example, DrawLine_s(a, b,
			// c) takes the count 3 branch, and a sixth argument falls through to the error.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				Debug.DrawLine(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				UnityEngine.Color arg2 = LuaScriptMgr.GetColor(L, 3);
				Debug.DrawLine(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				UnityEngine.Color arg2 = LuaScriptMgr.GetColor(L, 3);
				// The Lua number arrives as a double and is narrowed to float, so precision beyond
				// float range is lost.
				float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				Debug.DrawLine(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				UnityEngine.Color arg2 = LuaScriptMgr.GetColor(L, 3);
				float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				bool arg4 = LuaScriptMgr.GetBoolean(L, 5);
				Debug.DrawLine(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else 
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Debug.DrawLine");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawRay_s(IntPtr L)
	{
		try
		{
			// The overloads are selected by count exactly as in DrawLine_s, with the second vector
			// read as a direction.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				Debug.DrawRay(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				UnityEngine.Color arg2 = LuaScriptMgr.GetColor(L, 3);
				Debug.DrawRay(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				UnityEngine.Color arg2 = LuaScriptMgr.GetColor(L, 3);
				float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				Debug.DrawRay(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				UnityEngine.Color arg2 = LuaScriptMgr.GetColor(L, 3);
				float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				bool arg4 = LuaScriptMgr.GetBoolean(L, 5);
				Debug.DrawRay(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else 
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Debug.DrawRay");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Break_s(IntPtr L)
	{
		try
		{
			// Any argument at all makes CheckArgsCount fail, before Debug.Break runs.
			LuaScriptMgr.CheckArgsCount(L, 0);
			Debug.Break();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DebugBreak_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			Debug.DebugBreak();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log_s(IntPtr L)
	{
		try
		{
			// One argument logs a message of any Lua value. Two arguments add a context object.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				object arg0 = LuaScriptMgr.GetVarObject(L, 1);
				Debug.Log(arg0);
				return 0;
			}
			else if (count == 2)
			{
				object arg0 = LuaScriptMgr.GetVarObject(L, 1);
				// The explicit cast throws if slot 2 holds something other than a
				// UnityEngine.Object. That exception is caught below and reported as a Lua error.
				UnityEngine.Object arg1 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 2);
				Debug.Log(arg0, arg1);
				return 0;
			}
			else 
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Debug.Log");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogError_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				// Reads the message the same way as Log_s; only the Unity call differs.
				object arg0 = LuaScriptMgr.GetVarObject(L, 1);
				Debug.LogError(arg0);
				return 0;
			}
			else if (count == 2)
			{
				object arg0 = LuaScriptMgr.GetVarObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 2);
				Debug.LogError(arg0, arg1);
				return 0;
			}
			else 
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Debug.LogError");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearDeveloperConsole_s(IntPtr L)
	{
		try
		{
			// Takes no arguments, and an argument count other than zero fails the check.
			LuaScriptMgr.CheckArgsCount(L, 0);
			Debug.ClearDeveloperConsole();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogException_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				// The first argument must be a .NET System.Exception object, not a Lua string or
				// error value. Otherwise the cast throws and the catch reports it.
				System.Exception arg0 = (System.Exception)LuaScriptMgr.GetNetObject(L, 1);
				Debug.LogException(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.Exception arg0 = (System.Exception)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 2);
				Debug.LogException(arg0, arg1);
				return 0;
			}
			else 
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Debug.LogException");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogWarning_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				// Follows the one-or-two argument scheme of Log_s, routing to Debug.LogWarning.
				object arg0 = LuaScriptMgr.GetVarObject(L, 1);
				Debug.LogWarning(arg0);
				return 0;
			}
			else if (count == 2)
			{
				object arg0 = LuaScriptMgr.GetVarObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 2);
				Debug.LogWarning(arg0, arg1);
				return 0;
			}
			else 
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Debug.LogWarning");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
public class DepthTextureModeWrap
{
	/// <summary>
	/// Lua receives the literal values 0 to 2 for these names, as listed.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", 0),
		new LuaEnum("Depth", 1),
		new LuaEnum("DepthNormals", 2), 
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DepthTextureMode", enums);
	}
}
public class DeviceOrientationWrap
{
	/// <summary>
	/// There are seven orientation names with consecutive literal values from 0 to 6.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Unknown", 0),
		new LuaEnum("Portrait", 1),
		new LuaEnum("PortraitUpsideDown", 2),
		new LuaEnum("LandscapeLeft", 3),
		new LuaEnum("LandscapeRight", 4),
		new LuaEnum("FaceUp", 5),
		new LuaEnum("FaceDown", 6), 
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DeviceOrientation", enums);
	}
}
public class DeviceTypeWrap
{
	/// <summary>
	/// There are four device categories with the literal values 0 to 3.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Unknown", 0),
		new LuaEnum("Handheld", 1),
		new LuaEnum("Console", 2),
		new LuaEnum("Desktop", 3), 
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DeviceType", enums);
	}
}
public class DblClickSnappingWrap
{
	/// <summary>
	/// The names are kept uppercase as written, so Lua code must use WORDS and PARAGRAPHS exactly.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("WORDS", 0),
		new LuaEnum("PARAGRAPHS", 1), 
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DblClickSnapping", enums);
	}
}
public class DataUtilityWrap
{
	/// <summary>
	/// Only static helpers are listed, alongside the shared New_s and GetClassType entries.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetInnerUV_s", GetInnerUV_s),
		new LuaMethod("GetOuterUV_s", GetOuterUV_s),
		new LuaMethod("GetPadding_s", GetPadding_s),
		new LuaMethod("GetMinSize_s", GetMinSize_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// This table is empty, so no properties are exposed for DataUtility, but RegisterLib still
	/// receives an array.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				// The constructor takes no arguments. Any other argument count produces the error
				// below.
				UnityEngine.Sprites.DataUtility obj = new UnityEngine.Sprites.DataUtility();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else 
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Sprites.DataUtility.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Sprites.DataUtility));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		// Registers the library under the short name DataUtility, although the type comes from
		// UnityEngine.Sprites.
		LuaScriptMgr.RegisterLib(L, "DataUtility", typeof(UnityEngine.Sprites.DataUtility), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInnerUV_s(IntPtr L)
	{
		try
		{
			// Exactly one argument, the sprite, is required. Every other count is rejected before
			// the cast.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaScriptMgr.GetNetObject(L, 1);
			// The Vector4 result is pushed as a single Lua value, so the callback returns 1.
			UnityEngine.Vector4 o = UnityEngine.Sprites.DataUtility.GetInnerUV(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOuterUV_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaScriptMgr.GetNetObject(L, 1);
			// Same pattern as GetInnerUV_s; only the Unity method called differs.
			UnityEngine.Vector4 o = UnityEngine.Sprites.DataUtility.GetOuterUV(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPadding_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaScriptMgr.GetNetObject(L, 1);
			// Same one-sprite-in, one-Vector4-out pattern.
			UnityEngine.Vector4 o = UnityEngine.Sprites.DataUtility.GetPadding(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMinSize_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaScriptMgr.GetNetObject(L, 1);
			// Unlike the three helpers above, this one yields a Vector2, pushed through the
			// matching Push overload.
			UnityEngine.Vector2 o = UnityEngine.Sprites.DataUtility.GetMinSize(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
