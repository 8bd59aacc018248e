/*
 * Exposes UnityEngine.QualitySettings to Lua through static callbacks that
 * LuaScriptMgr.RegisterLib wires up from the regs and fields tables when __Register__ runs. Each
 * callback receives the Lua state pointer, reads its arguments from the Lua stack, calls the
 * matching static Unity member, pushes any result, and returns how many values it pushed. Getters
 * push one value. Setters read the new value from stack slot 3 and push nothing. Methods with
 * overloads pick one by the argument count from lua_gettop, and any managed exception is reported
 * to Lua as an error prefixed with "error:".
 */
using System;
using LuaInterface;

public class QualitySettingsWrap
{
	/// <summary>
	/// Method table handed to RegisterLib. "New_s" is served by __Create__, and both "GetClassType"
	/// and "GetClassType_s" map to the same __GetClassType__ callback, so either name returns the
	/// same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetQualityLevel_s", GetQualityLevel_s),
		new LuaMethod("SetQualityLevel_s", SetQualityLevel_s),
		new LuaMethod("IncreaseLevel_s", IncreaseLevel_s),
		new LuaMethod("DecreaseLevel_s", DecreaseLevel_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property table: each entry pairs a Lua-visible name with a getter and a setter. names_s,
	/// desiredColorSpace_s and activeColorSpace_s have a null setter, so they get no write
	/// callback.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("names_s", get_names_s, null),
		new LuaField("pixelLightCount_s", get_pixelLightCount_s, set_pixelLightCount_s),
		new LuaField("shadowProjection_s", get_shadowProjection_s, set_shadowProjection_s),
		new LuaField("shadowCascades_s", get_shadowCascades_s, set_shadowCascades_s),
		new LuaField("shadowDistance_s", get_shadowDistance_s, set_shadowDistance_s),
		new LuaField("masterTextureLimit_s", get_masterTextureLimit_s, set_masterTextureLimit_s),
		new LuaField("anisotropicFiltering_s", get_anisotropicFiltering_s, set_anisotropicFiltering_s),
		new LuaField("lodBias_s", get_lodBias_s, set_lodBias_s),
		new LuaField("maximumLODLevel_s", get_maximumLODLevel_s, set_maximumLODLevel_s),
		new LuaField("particleRaycastBudget_s", get_particleRaycastBudget_s, set_particleRaycastBudget_s),
		new LuaField("softVegetation_s", get_softVegetation_s, set_softVegetation_s),
		new LuaField("maxQueuedFrames_s", get_maxQueuedFrames_s, set_maxQueuedFrames_s),
		new LuaField("vSyncCount_s", get_vSyncCount_s, set_vSyncCount_s),
		new LuaField("antiAliasing_s", get_antiAliasing_s, set_antiAliasing_s),
		new LuaField("desiredColorSpace_s", get_desiredColorSpace_s, null),
		new LuaField("activeColorSpace_s", get_activeColorSpace_s, null),
		new LuaField("blendWeights_s", get_blendWeights_s, set_blendWeights_s),
	};

	/// <summary>
	/// Constructor callback that accepts only an empty argument list. With zero arguments it pushes
	/// a new QualitySettings instance and reports one result. Any other count raises a Lua error
	/// naming the method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on this call's stack, which is the argument
			// count used to choose the branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.QualitySettings obj = new UnityEngine.QualitySettings();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.QualitySettings.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the System.Type for QualitySettings and reports one result. It reads no arguments and
	/// has no try block, unlike the other callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.QualitySettings));
		return 1;
	}

	/// <summary>
	/// Registers the library under the name "QualitySettings" with UnityEngine.Object given as the
	/// base type. Scripts can use the regs and fields entries only after this has run on the same
	/// Lua state.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QualitySettings", typeof(UnityEngine.QualitySettings), regs, fields, typeof(UnityEngine.Object));
	}

	/// <summary>
	/// Read-only getter: PushArray sends the whole names array to Lua as one value, so the callback
	/// reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_names_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushArray(L, UnityEngine.QualitySettings.names);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Same getter shape as the others: the value is pushed inside try, and 1 is returned only
	/// after the push succeeds. The catch path returns 0 after raising the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pixelLightCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.pixelLightCount);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Enum-typed getters use PushEnum instead of Push. The matching setter reads a plain number
	/// and casts it to ShadowProjection, so Lua passes the enum's numeric value when writing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowProjection_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, UnityEngine.QualitySettings.shadowProjection);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowCascades_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.shadowCascades);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowDistance_s(IntPtr L)
	{
		try
		{
			// shadowDistance is a float and is pushed as a number. Its setter narrows the incoming
			// Lua double back to float.
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.shadowDistance);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_masterTextureLimit_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.masterTextureLimit);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_anisotropicFiltering_s(IntPtr L)
	{
		try
		{
			// Pushed through PushEnum like the other enum getters. On write,
			// set_anisotropicFiltering_s casts a number to AnisotropicFiltering.
			LuaScriptMgr.PushEnum(L, UnityEngine.QualitySettings.anisotropicFiltering);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lodBias_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.lodBias);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maximumLODLevel_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.maximumLODLevel);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_particleRaycastBudget_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.particleRaycastBudget);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_softVegetation_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.softVegetation);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxQueuedFrames_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.maxQueuedFrames);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vSyncCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.vSyncCount);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_antiAliasing_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.QualitySettings.antiAliasing);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_desiredColorSpace_s(IntPtr L)
	{
		try
		{
			// desiredColorSpace and activeColorSpace are read-only here, since their field entries
			// have no setter.
			LuaScriptMgr.PushEnum(L, UnityEngine.QualitySettings.desiredColorSpace);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeColorSpace_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, UnityEngine.QualitySettings.activeColorSpace);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blendWeights_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, UnityEngine.QualitySettings.blendWeights);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setters take the assigned value from stack slot 3 and never read slots 1 and 2. They return
	/// 0 because they push nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pixelLightCount_s(IntPtr L)
	{
		try
		{
			// The int cast truncates toward zero. For example, Lua 2.9 becomes 2 and -1.5 becomes
			// -1.
			UnityEngine.QualitySettings.pixelLightCount = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowProjection_s(IntPtr L)
	{
		try
		{
			// The number is cast straight to the enum type, so its value picks the
			// ShadowProjection member with that underlying value.
			UnityEngine.QualitySettings.shadowProjection = (UnityEngine.ShadowProjection)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowCascades_s(IntPtr L)
	{
		try
		{
			UnityEngine.QualitySettings.shadowCascades = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowDistance_s(IntPtr L)
	{
		try
		{
			// The double from Lua is narrowed to float, so precision beyond float is dropped.
			UnityEngine.QualitySettings.shadowDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_masterTextureLimit_s(IntPtr L)
	{
		try
		{
			UnityEngine.QualitySettings.masterTextureLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_anisotropicFiltering_s(IntPtr L)
	{
		try
		{
			UnityEngine.QualitySettings.anisotropicFiltering = (UnityEngine.AnisotropicFiltering)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lodBias_s(IntPtr L)
	{
		try
		{
			// lodBias is a float, so a fractional value such as 1.5 is kept, unlike the int-typed
			// setters.
			UnityEngine.QualitySettings.lodBias = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maximumLODLevel_s(IntPtr L)
	{
		try
		{
			UnityEngine.QualitySettings.maximumLODLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_particleRaycastBudget_s(IntPtr L)
	{
		try
		{
			UnityEngine.QualitySettings.particleRaycastBudget = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_softVegetation_s(IntPtr L)
	{
		try
		{
			// GetBoolean reads slot 3 as a bool, because softVegetation is the only boolean field
			// in the table.
			UnityEngine.QualitySettings.softVegetation = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxQueuedFrames_s(IntPtr L)
	{
		try
		{
			UnityEngine.QualitySettings.maxQueuedFrames = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vSyncCount_s(IntPtr L)
	{
		try
		{
			// Like the other int setters, a fractional Lua value is truncated before assignment.
			UnityEngine.QualitySettings.vSyncCount = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_antiAliasing_s(IntPtr L)
	{
		try
		{
			UnityEngine.QualitySettings.antiAliasing = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blendWeights_s(IntPtr L)
	{
		try
		{
			// The number is cast to BlendWeights, the same way as the other enum setters.
			UnityEngine.QualitySettings.blendWeights = (UnityEngine.BlendWeights)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// No-argument query: CheckArgsCount enforces an empty argument list before Unity is called,
	/// then the int level is pushed as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQualityLevel_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			int o = UnityEngine.QualitySettings.GetQualityLevel();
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
	static int SetQualityLevel_s(IntPtr L)
	{
		try
		{
			// The argument count selects the overload: one argument sets only the level, and two
			// arguments also pass a bool.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Arguments start at slot 1 here because no self value precedes them. A level of
				// 3.7 is truncated to 3.
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.QualitySettings.SetQualityLevel(arg0);
				return 0;
			}
			else if (count == 2)
			{
				// For a Lua call SetQualityLevel_s(2, true), count is 2, so arg0 is 2 and arg1 is
				// true, and the two-parameter overload runs.
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				UnityEngine.QualitySettings.SetQualityLevel(arg0, arg1);
				return 0;
			}
			else
			{
				// Zero arguments, or three or more, fall through to this error.
				LuaDLL.luaL_error(L, "invalid arguments to method: QualitySettings.SetQualityLevel");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Chooses the IncreaseLevel overload by count: no arguments calls the parameterless form, and
	/// one argument is read as a bool and passed on. Nothing is pushed, so every path returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IncreaseLevel_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.QualitySettings.IncreaseLevel();
				return 0;
			}
			else if (count == 1)
			{
				// Slot 1 is read as a bool even though it is the only argument. Other counts raise
				// the error below.
				bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
				UnityEngine.QualitySettings.IncreaseLevel(arg0);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: QualitySettings.IncreaseLevel");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Mirrors IncreaseLevel_s: zero arguments calls the parameterless DecreaseLevel, one argument
	/// passes a bool from slot 1, and any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecreaseLevel_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.QualitySettings.DecreaseLevel();
				return 0;
			}
			else if (count == 1)
			{
				// The single argument is read as a bool and forwarded to the one-parameter
				// overload.
				bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
				UnityEngine.QualitySettings.DecreaseLevel(arg0);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: QualitySettings.DecreaseLevel");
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
