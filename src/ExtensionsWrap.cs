/*
 * Exposes the static helpers of Logic.Extensions to Lua as a library named "Extensions".
 * __Register__ hands the regs table and an empty field table to LuaScriptMgr.RegisterLib. Each
 * registered callback reads its arguments from the Lua stack by position, calls the matching
 * helper, pushes any result back and returns how many values it pushed. A thrown .NET exception
 * becomes a Lua error that carries the exception message. The "New_s" entry only raises an error,
 * so Lua code cannot construct instances through this library.
 */
using System;
using LuaInterface;

public class ExtensionsWrap
{
	/// <summary>
	/// Maps each Lua-visible name to its callback; GetClassType and GetClassType_s both point to
	/// __GetClassType__, so either name yields the same Type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Distance_s", Distance_s),
		new LuaMethod("DistanceXZ_s", DistanceXZ_s),
		new LuaMethod("ToVector2_s", ToVector2_s),
		new LuaMethod("ToVector3_s", ToVector3_s),
		new LuaMethod("Layer_s", Layer_s),
		new LuaMethod("Enable_s", Enable_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	/// <summary>
	/// Raises a Lua error whatever the arguments; the trailing return 0 means no values are pushed
	/// if control ever comes back here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "Extensions class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	/// <summary>
	/// Pushes exactly one value, the Type of Logic.Extensions, and never touches the arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
        LuaScriptMgr.Push(L, typeof(Logic.Extensions));
        return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Extensions", typeof(Logic.Extensions), regs, fields, typeof(object));
	}

    /// <summary>
    /// Expects exactly two stack values, both read as Vector3 from slots 1 and 2, and pushes one
    /// float, hence the return of 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Distance_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
			float o = Logic.Extensions.Distance(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same slot layout as Distance_s, but the two vectors go to Logic.Extensions.DistanceXZ.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DistanceXZ_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
			float o = Logic.Extensions.DistanceXZ(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes a single Vector3 from slot 1 and pushes the Vector2 the helper returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToVector2_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
			UnityEngine.Vector2 o = Logic.Extensions.ToVector2(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The reverse of ToVector2_s: a Vector2 is read from slot 1 and one Vector3 is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToVector3_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Vector3 o = Logic.Extensions.ToVector3(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Slot 2 is read as a number and cast to int, so a fractional value such as 3.7 is truncated
	/// to 3 before it reaches Logic.Extensions.Layer; nothing is pushed, so the result count is 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Layer_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			Logic.Extensions.Layer(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Enable_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 must hold a UIImageButton; an object of another type makes this cast throw,
			// and the catch below reports that as a Lua error.
			UIImageButton arg0 = (UIImageButton)LuaScriptMgr.GetNetObject(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			Logic.Extensions.Enable(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
