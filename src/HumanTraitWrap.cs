/// <summary>
/// Exposes the static members of UnityEngine.HumanTrait to Lua. regs maps Lua function names to
/// callbacks, fields maps read-only property names to getters, and __Register__ hands both to
/// LuaScriptMgr.RegisterLib under the name "HumanTrait". Each callback reads its arguments from the
/// Lua stack L, calls the matching HumanTrait member and pushes the result. It then returns how
/// many values it pushed: 1 on success, or 0 after raising a Lua error when an exception occurs.
/// Numeric arguments are cast to int before use.
/// </summary>
public class HumanTraitWrap
{
	/// <summary>
	/// Lua-callable functions. "New_s" maps to __Create__, and both "GetClassType" and
	/// "GetClassType_s" share one callback, so either name returns the same type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("MuscleFromBone_s", MuscleFromBone_s),
		new LuaMethod("BoneFromMuscle_s", BoneFromMuscle_s),
		new LuaMethod("RequiredBone_s", RequiredBone_s),
		new LuaMethod("GetMuscleDefaultMin_s", GetMuscleDefaultMin_s),
		new LuaMethod("GetMuscleDefaultMax_s", GetMuscleDefaultMax_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	/// <summary>
	/// Read-only properties: each entry has a getter and a null setter, so Lua can read these
	/// values but cannot assign them.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("MuscleCount_s", get_MuscleCount_s, null),
		new LuaField("MuscleName_s", get_MuscleName_s, null),
		new LuaField("BoneCount_s", get_BoneCount_s, null),
		new LuaField("BoneName_s", get_BoneName_s, null),
		new LuaField("RequiredBoneCount_s", get_RequiredBoneCount_s, null),
	};

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try {
			// lua_gettop gives the number of arguments passed, and only a call with zero arguments
			// builds an instance.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.HumanTrait obj = new UnityEngine.HumanTrait();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero is reported as a Lua error naming the method.
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.HumanTrait.New");
				return 0;
			}
		}
		catch (System.Exception e)
		{
			// Turns any C# exception into a Lua error carrying its message after "error:". Every
			// callback in this class ends with this same pattern.
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		// Pushes the System.Type of HumanTrait without reading any arguments, so Lua can identify
		// the wrapped class.
		LuaScriptMgr.Push(L, typeof(UnityEngine.HumanTrait));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		// Registers the library under "HumanTrait", with UnityEngine.Object given as its base
		// type.
		LuaScriptMgr.RegisterLib(L, "HumanTrait", typeof(UnityEngine.HumanTrait), regs, fields, typeof(UnityEngine.Object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MuscleCount_s(System.IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, UnityEngine.HumanTrait.MuscleCount);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MuscleName_s(System.IntPtr L)
	{
		try {
			// PushArray sends the whole name array as one value, whereas the count getters use
			// Push for a single number.
			LuaScriptMgr.PushArray(L, UnityEngine.HumanTrait.MuscleName);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BoneCount_s(System.IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, UnityEngine.HumanTrait.BoneCount);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BoneName_s(System.IntPtr L)
	{
		try {
			LuaScriptMgr.PushArray(L, UnityEngine.HumanTrait.BoneName);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RequiredBoneCount_s(System.IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, UnityEngine.HumanTrait.RequiredBoneCount);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MuscleFromBone_s(System.IntPtr L)
	{
		try
		{
			// Ensures exactly two arguments are present before either one is read.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The (int) cast drops any fractional part, so a Lua value of 2.9 arrives as index 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = UnityEngine.HumanTrait.MuscleFromBone(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BoneFromMuscle_s(System.IntPtr L)
	{
		try
		{
			// Takes a single argument, read below as an integer index.
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int o = UnityEngine.HumanTrait.BoneFromMuscle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RequiredBone_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// The bool result is pushed to Lua as a boolean.
			bool o = UnityEngine.HumanTrait.RequiredBone(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMuscleDefaultMin_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// Returns the float value from GetMuscleDefaultMin for the given index.
			float o = UnityEngine.HumanTrait.GetMuscleDefaultMin(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMuscleDefaultMax_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// Mirrors GetMuscleDefaultMin_s, returning the float from GetMuscleDefaultMax instead.
			float o = UnityEngine.HumanTrait.GetMuscleDefaultMax(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
