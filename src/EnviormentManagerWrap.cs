/*
 * Exposes the EnviormentManager component to Lua scripts through LuaInterface. Every member is a
 * static callback that follows the Lua C-function protocol: it reads its arguments from the Lua
 * stack behind L and returns the number of values it pushed back. The regs table maps Lua method
 * names to these callbacks, and the fields table maps property names to getter and setter pairs.
 * __Register__ hands both tables to LuaScriptMgr.RegisterLib under the name "EnviormentManager",
 * and scripts can reach these names only after that call. Instance callbacks find the target
 * object at stack slot 1. Any exception is turned into a Lua error prefixed with "error:".
 */
using LuaInterface;

/// <summary>
/// Keeps no state of its own apart from the two registration tables. Each callback works only on
/// the object or the static fields it reaches through the Lua state it is given.
/// </summary>
public class EnviormentManagerWrap
{
	/// <summary>
	/// Each entry pairs the name a Lua script calls with the static callback that runs it. "New_s"
	/// routes to __Create__. "GetClassType" and "GetClassType_s" both route to __GetClassType__, so
	/// the two names give the same result.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetDirty", SetDirty),
		new LuaMethod("CheckAirDistortionEnable", CheckAirDistortionEnable),
		new LuaMethod("CheckAirDistortionAvail", CheckAirDistortionAvail),
		new LuaMethod("createAirDistortionCam", createAirDistortionCam),
		new LuaMethod("GetQualityLevel", GetQualityLevel),
		new LuaMethod("SetQualityLevel", SetQualityLevel),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry gives the Lua-visible name, the getter run when Lua reads it and the setter run
	/// when Lua assigns it. airDistortionTexture and sceneTexture have a null setter, so Lua can
	/// read them but has no write path. The two entries ending in "_s" are backed by static fields
	/// of EnviormentManager rather than instance fields.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("currentEnv", get_currentEnv, set_currentEnv),
		new LuaField("airDistortionParamter", get_airDistortionParamter, set_airDistortionParamter),
		new LuaField("airDistortionUVParamter", get_airDistortionUVParamter, set_airDistortionUVParamter),
		new LuaField("mSceneTexture", get_mSceneTexture, set_mSceneTexture),
		new LuaField("mHighResolutionThreshold", get_mHighResolutionThreshold, set_mHighResolutionThreshold),
		new LuaField("mMidResolutionThreshold", get_mMidResolutionThreshold, set_mMidResolutionThreshold),
		new LuaField("mLowResolutionThreshold", get_mLowResolutionThreshold, set_mLowResolutionThreshold),
		new LuaField("mHighResolutionFloor", get_mHighResolutionFloor, set_mHighResolutionFloor),
		new LuaField("mMidResolutionFloor", get_mMidResolutionFloor, set_mMidResolutionFloor),
		new LuaField("mLowResolutionFloor", get_mLowResolutionFloor, set_mLowResolutionFloor),
		new LuaField("mHighResolutionEnable", get_mHighResolutionEnable, set_mHighResolutionEnable),
		new LuaField("mScreenWidth_s", get_mScreenWidth_s, set_mScreenWidth_s),
		new LuaField("mScreenHeight_s", get_mScreenHeight_s, set_mScreenHeight_s),
		new LuaField("globalEffectEnable", get_globalEffectEnable, set_globalEffectEnable),
		new LuaField("globalPostProcessEnable", get_globalPostProcessEnable, set_globalPostProcessEnable),
		new LuaField("globalShadowEnable", get_globalShadowEnable, set_globalShadowEnable),
		new LuaField("globalFogEnable", get_globalFogEnable, set_globalFogEnable),
		new LuaField("globalColorCorrectionEnable", get_globalColorCorrectionEnable, set_globalColorCorrectionEnable),
		new LuaField("globalMaskEnable", get_globalMaskEnable, set_globalMaskEnable),
		new LuaField("globalBloomEnable", get_globalBloomEnable, set_globalBloomEnable),
		new LuaField("globalFlashEnable", get_globalFlashEnable, set_globalFlashEnable),
		new LuaField("globalRainDropEnable", get_globalRainDropEnable, set_globalRainDropEnable),
		new LuaField("globalAirDistortionEnable", get_globalAirDistortionEnable, set_globalAirDistortionEnable),
		new LuaField("airDistortionDensity", get_airDistortionDensity, set_airDistortionDensity),
		new LuaField("airDistortionTileX", get_airDistortionTileX, set_airDistortionTileX),
		new LuaField("airDistortionTileY", get_airDistortionTileY, set_airDistortionTileY),
		new LuaField("airDistortionSpeed", get_airDistortionSpeed, set_airDistortionSpeed),
		new LuaField("airDistortionNoiseTex", get_airDistortionNoiseTex, set_airDistortionNoiseTex),
		new LuaField("airDistortionTexture", get_airDistortionTexture, null),
		new LuaField("sceneTexture", get_sceneTexture, null),
		new LuaField("UICharactorAmbientLight", get_UICharactorAmbientLight, set_UICharactorAmbientLight),
		new LuaField("UICharactorAmbientLightIntensity", get_UICharactorAmbientLightIntensity, set_UICharactorAmbientLightIntensity),
		new LuaField("UICharactorPointLight0", get_UICharactorPointLight0, set_UICharactorPointLight0),
		new LuaField("UICharactorPointLightIntensity0", get_UICharactorPointLightIntensity0, set_UICharactorPointLightIntensity0),
		new LuaField("UICharactorPointLightRange0", get_UICharactorPointLightRange0, set_UICharactorPointLightRange0),
		new LuaField("UICharactorPointLightStrength0", get_UICharactorPointLightStrength0, set_UICharactorPointLightStrength0),
		new LuaField("UICharactorPointLightPosition0", get_UICharactorPointLightPosition0, set_UICharactorPointLightPosition0),
	};

	/// <summary>
	/// Answers "New_s". EnviormentManager cannot be built from Lua, so this callback only raises a
	/// Lua error with that message. Its returns report zero results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try {
			// The message names the class so that a script calling New_s can see which binding
			// refused the call.
			LuaDLL.luaL_error(L, "EnviormentManager class does not have a constructor function");
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Answers both GetClassType names. It pushes the System.Type of EnviormentManager and returns
	/// 1, the number of values left for Lua. It reads no arguments, so it behaves the same whether
	/// called on an instance or on the class table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{ 
		LuaScriptMgr.Push(L, typeof(EnviormentManager));
		return 1;
	}

	/// <summary>
	/// Installs the library under the global name "EnviormentManager" with MonoBehaviour as its
	/// base type. Until this has run against a given Lua state, that state's scripts cannot reach
	/// any callback below by name.
	/// </summary>
	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EnviormentManager", typeof(EnviormentManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Getter for currentEnv. In every instance getter the object being read sits at stack slot 1,
	/// and exactly one value is pushed back, hence the return of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentEnv(System.IntPtr L)
	{
		try {
			// Resolves the Lua-side value at slot 1 to the C# object it stands for.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A null lookup is reported to Lua as an unknown member, named in the message so the
			// script author can see which access failed.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name currentEnv");
			}
			// A direct cast. An object of another type at slot 1 throws InvalidCastException,
			// which the catch below turns into a Lua error.
			EnviormentManager obj = (EnviormentManager)o;
			// The cast to UnityEngine.Object makes C# overload resolution pick the Push overload
			// for Unity objects rather than one for the field's declared type.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.currentEnv);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for airDistortionParamter. There is no cast, so the overload of Push is chosen by the
	/// field's own declared type. The matching setter reads the value back as a Vector4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_airDistortionParamter(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionParamter");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.airDistortionParamter);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for airDistortionUVParamter. It uses the same layout as airDistortionParamter, and
	/// its setter also reads a Vector4 from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_airDistortionUVParamter(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionUVParamter");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.airDistortionUVParamter);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for mSceneTexture. The value is routed through the UnityEngine.Object overload. This
	/// field is writable from Lua, unlike sceneTexture further down, which has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSceneTexture(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mSceneTexture");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.mSceneTexture);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for mHighResolutionThreshold. The int goes to Lua as a number. Because its setter
	/// truncates, writing 1280.7 and reading it back gives 1280.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHighResolutionThreshold(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mHighResolutionThreshold");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.mHighResolutionThreshold);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for mMidResolutionThreshold. It uses the same int round trip as the high threshold.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMidResolutionThreshold(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mMidResolutionThreshold");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.mMidResolutionThreshold);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for mLowResolutionThreshold. It is the third of the threshold ints, with no ordering
	/// among the three imposed here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLowResolutionThreshold(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mLowResolutionThreshold");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.mLowResolutionThreshold);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for mHighResolutionFloor. The three floors are plain ints, set and read independently
	/// of the three thresholds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHighResolutionFloor(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mHighResolutionFloor");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.mHighResolutionFloor);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for mMidResolutionFloor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMidResolutionFloor(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mMidResolutionFloor");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.mMidResolutionFloor);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for mLowResolutionFloor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLowResolutionFloor(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mLowResolutionFloor");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.mLowResolutionFloor);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for mHighResolutionEnable. It is pushed as a Lua boolean, and its setter reads slot 3
	/// with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHighResolutionEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mHighResolutionEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.mHighResolutionEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static getter. mScreenWidth belongs to the class, so slot 1 is never read and there is no
	/// unknown-member check. The "_s" suffix on the Lua name marks this.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScreenWidth_s(System.IntPtr L)
	{
		try {
			// Every EnviormentManager shares this width, so the same number comes back whichever
			// instance or table the script read it through.
			LuaScriptMgr.Push(L, EnviormentManager.mScreenWidth);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static getter for mScreenHeight. It behaves like the width getter, with no instance lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScreenHeight_s(System.IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, EnviormentManager.mScreenHeight);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalEffectEnable. Each global*Enable member from here on pushes a bool and
	/// pairs with a GetBoolean setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalEffectEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalEffectEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalEffectEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalPostProcessEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalPostProcessEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalPostProcessEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalPostProcessEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalShadowEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalShadowEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalShadowEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalShadowEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalFogEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalFogEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalFogEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalFogEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalColorCorrectionEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalColorCorrectionEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalColorCorrectionEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalColorCorrectionEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalMaskEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalMaskEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalMaskEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalMaskEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalBloomEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalBloomEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalBloomEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalBloomEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalFlashEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalFlashEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalFlashEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalFlashEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalRainDropEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalRainDropEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalRainDropEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalRainDropEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for globalAirDistortionEnable. This is the field itself; the CheckAirDistortionEnable
	/// method further down is a separate call whose result this getter does not include.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_globalAirDistortionEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalAirDistortionEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.globalAirDistortionEnable);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for airDistortionDensity. Its setter stores the value through a float cast, so the
	/// number read back is the float that was stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_airDistortionDensity(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionDensity");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.airDistortionDensity);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for airDistortionTileX. It is stored as a float, like the other air distortion
	/// scalars.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_airDistortionTileX(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionTileX");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.airDistortionTileX);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for airDistortionTileY.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_airDistortionTileY(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionTileY");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.airDistortionTileY);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for airDistortionSpeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_airDistortionSpeed(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionSpeed");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.airDistortionSpeed);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for airDistortionNoiseTex. It is pushed as a UnityEngine.Object, and its setter casts
	/// slot 3 to Texture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_airDistortionNoiseTex(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionNoiseTex");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.airDistortionNoiseTex);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for airDistortionTexture. The field table gives it no setter, so this read is the
	/// only access Lua has to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_airDistortionTexture(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionTexture");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.airDistortionTexture);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for sceneTexture. It is read-only from Lua and is a separate member from the writable
	/// mSceneTexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sceneTexture(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sceneTexture");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.sceneTexture);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for UICharactorAmbientLight. Its setter reads a Color with GetColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UICharactorAmbientLight(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorAmbientLight");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.UICharactorAmbientLight);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for UICharactorAmbientLightIntensity, a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UICharactorAmbientLightIntensity(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorAmbientLightIntensity");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.UICharactorAmbientLightIntensity);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for UICharactorPointLight0. Its setter reads a Color, the same as the ambient light.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UICharactorPointLight0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLight0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.UICharactorPointLight0);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for UICharactorPointLightIntensity0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UICharactorPointLightIntensity0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLightIntensity0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.UICharactorPointLightIntensity0);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for UICharactorPointLightRange0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UICharactorPointLightRange0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLightRange0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.UICharactorPointLightRange0);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for UICharactorPointLightStrength0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UICharactorPointLightStrength0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLightStrength0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.UICharactorPointLightStrength0);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for UICharactorPointLightPosition0. Its setter reads a Vector4, not a Vector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UICharactorPointLightPosition0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLightPosition0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			LuaScriptMgr.Push(L, obj.UICharactorPointLightPosition0);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for currentEnv. Each setter takes the object from slot 1 and the new value from slot
	/// 3, never reads slot 2, pushes nothing and so returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentEnv(System.IntPtr L)
	{
		try {
			// The instance is found at slot 1 in the same way as in the getters.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name currentEnv");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// The value at slot 3 is cast to EnviormentObject. A value of any other type throws,
			// and the catch reports it as a Lua error, so the field is left unchanged in that
			// case.
			obj.currentEnv = (EnviormentObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for airDistortionParamter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_airDistortionParamter(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionParamter");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// GetVector4 converts the Lua value at slot 3 into the Vector4 that is stored.
			obj.airDistortionParamter = LuaScriptMgr.GetVector4(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for airDistortionUVParamter, which also takes a Vector4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_airDistortionUVParamter(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionUVParamter");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.airDistortionUVParamter = LuaScriptMgr.GetVector4(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for mSceneTexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSceneTexture(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mSceneTexture");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// The value at slot 3 must be a RenderTexture, or the cast throws into the catch.
			obj.mSceneTexture = (UnityEngine.RenderTexture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for mHighResolutionThreshold.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHighResolutionThreshold(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mHighResolutionThreshold");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// The Lua number is cast to int, which truncates toward zero: 1280.7 stores 1280 and
			// -0.5 stores 0.
			obj.mHighResolutionThreshold = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for mMidResolutionThreshold.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMidResolutionThreshold(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mMidResolutionThreshold");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// Truncates to int in the same way as the high threshold, so 720.9 stores 720.
			obj.mMidResolutionThreshold = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for mLowResolutionThreshold.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLowResolutionThreshold(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mLowResolutionThreshold");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// Truncates to int, so 480.5 stores 480.
			obj.mLowResolutionThreshold = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for mHighResolutionFloor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHighResolutionFloor(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mHighResolutionFloor");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// The floor gets the same int truncation as the thresholds.
			obj.mHighResolutionFloor = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for mMidResolutionFloor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMidResolutionFloor(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mMidResolutionFloor");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.mMidResolutionFloor = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for mLowResolutionFloor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLowResolutionFloor(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mLowResolutionFloor");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.mLowResolutionFloor = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for mHighResolutionEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHighResolutionEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mHighResolutionEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// GetBoolean converts the value at slot 3 to a C# bool before it is stored.
			obj.mHighResolutionEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static setter. It writes the class-wide width shared by every instance, with no instance
	/// lookup, yet still reads the value from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScreenWidth_s(System.IntPtr L)
	{
		try {
			// Truncating int cast, so 1920.0 stores 1920 and 1919.99 stores 1919.
			EnviormentManager.mScreenWidth = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static setter for the class-wide height, with the same slot and truncation rules as the
	/// width.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScreenHeight_s(System.IntPtr L)
	{
		try {
			EnviormentManager.mScreenHeight = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalEffectEnable. Each global*Enable setter stores GetBoolean of slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalEffectEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalEffectEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalEffectEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalPostProcessEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalPostProcessEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalPostProcessEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalPostProcessEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalShadowEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalShadowEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalShadowEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalShadowEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalFogEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalFogEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalFogEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalFogEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalColorCorrectionEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalColorCorrectionEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalColorCorrectionEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalColorCorrectionEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalMaskEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalMaskEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalMaskEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalMaskEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalBloomEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalBloomEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalBloomEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalBloomEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalFlashEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalFlashEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalFlashEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalFlashEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalRainDropEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalRainDropEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalRainDropEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalRainDropEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for globalAirDistortionEnable. It only stores the flag and calls none of the air
	/// distortion methods below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_globalAirDistortionEnable(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name globalAirDistortionEnable");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.globalAirDistortionEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for airDistortionDensity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_airDistortionDensity(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionDensity");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// The cast to float narrows the Lua number, so 0.1 is stored as the nearest float
			// value.
			obj.airDistortionDensity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for airDistortionTileX.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_airDistortionTileX(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionTileX");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.airDistortionTileX = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for airDistortionTileY.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_airDistortionTileY(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionTileY");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.airDistortionTileY = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for airDistortionSpeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_airDistortionSpeed(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionSpeed");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.airDistortionSpeed = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for airDistortionNoiseTex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_airDistortionNoiseTex(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name airDistortionNoiseTex");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// The value at slot 3 must be a Texture, or the cast throws into the catch.
			obj.airDistortionNoiseTex = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for UICharactorAmbientLight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UICharactorAmbientLight(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorAmbientLight");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// GetColor converts the Lua value at slot 3 into a Color.
			obj.UICharactorAmbientLight = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for UICharactorAmbientLightIntensity, stored through a float cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UICharactorAmbientLightIntensity(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorAmbientLightIntensity");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.UICharactorAmbientLightIntensity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for UICharactorPointLight0, read as a Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UICharactorPointLight0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLight0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.UICharactorPointLight0 = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for UICharactorPointLightIntensity0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UICharactorPointLightIntensity0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLightIntensity0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.UICharactorPointLightIntensity0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for UICharactorPointLightRange0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UICharactorPointLightRange0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLightRange0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.UICharactorPointLightRange0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for UICharactorPointLightStrength0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UICharactorPointLightStrength0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLightStrength0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			obj.UICharactorPointLightStrength0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for UICharactorPointLightPosition0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UICharactorPointLightPosition0(System.IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UICharactorPointLightPosition0");
			}
			EnviormentManager obj = (EnviormentManager)o;
			// The position is read as a Vector4 to match the field's type.
			obj.UICharactorPointLightPosition0 = LuaScriptMgr.GetVector4(L, 3);
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Lua method SetDirty. Method callbacks take their instance from slot 1, which a colon call in
	/// Lua supplies automatically.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDirty(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the instance itself. Passing an extra argument
			// fails this check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Resolves slot 1 to the EnviormentManager instance and then forwards the call.
			// Nothing is pushed, so the callback returns 0.
			EnviormentManager obj = LuaScriptMgr.GetNetObject<EnviormentManager>(L, 1);
			obj.SetDirty();
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Calls CheckAirDistortionEnable on the instance and hands the bool it returns back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckAirDistortionEnable(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentManager obj = LuaScriptMgr.GetNetObject<EnviormentManager>(L, 1);
			bool o = obj.CheckAirDistortionEnable();
			// The single bool is pushed, which is why this callback returns 1 instead of 0.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Calls CheckAirDistortionAvail on the instance and returns one bool to Lua. It is
	/// argument-checked the same way as SetDirty.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckAirDistortionAvail(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentManager obj = LuaScriptMgr.GetNetObject<EnviormentManager>(L, 1);
			bool o = obj.CheckAirDistortionAvail();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Forwards createAirDistortionCam to the instance. It yields nothing to Lua, so it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int createAirDistortionCam(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentManager obj = LuaScriptMgr.GetNetObject<EnviormentManager>(L, 1);
			obj.createAirDistortionCam();
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns the instance's quality level to Lua as a plain number rather than as the enum type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQualityLevel(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentManager obj = LuaScriptMgr.GetNetObject<EnviormentManager>(L, 1);
			int o = obj.GetQualityLevel();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes two arguments: the instance at slot 1 and the level number at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetQualityLevel(System.IntPtr L)
	{
		try
		{
			// The count must be exactly two. A colon call passes the instance implicitly, so the
			// script supplies only the level.
			LuaScriptMgr.CheckArgsCount(L, 2);
			EnviormentManager obj = LuaScriptMgr.GetNetObject<EnviormentManager>(L, 1);
			// The Lua number is truncated to int and then cast to QualityLevel, so 2.9 becomes
			// level 2. C# accepts any int in an enum cast, so a number outside the enum's named
			// members reaches SetQualityLevel unchanged.
			EnviormentManager.QualityLevel o = (EnviormentManager.QualityLevel)(int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetQualityLevel(o);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
