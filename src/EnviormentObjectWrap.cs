/*
 * Makes EnviormentObject usable from Lua scripts. __Register__ gives LuaScriptMgr.RegisterLib the
 * library name, the type, the regs method table, the fields getter/setter table and MonoBehaviour
 * as the base type argument; after that, script access goes to the static callbacks below. Each
 * callback gets the Lua state and finds the EnviormentObject in stack slot 1. It then reads one
 * field, writes one field, or forwards the call to one instance method. Getters push one value and
 * return 1, setters read the new value from slot 3 and return 0, and method wrappers check the
 * argument count before converting anything. A .NET exception thrown inside a callback is caught
 * and raised into Lua as an error whose text starts with "error:".
 */
using System;
using LuaInterface;

public class EnviormentObjectWrap {
	/// <summary>
	/// Method table passed to RegisterLib. Each entry pairs the name a script calls with the static
	/// callback that handles it. "New_s" is bound to a callback that only raises an error.
	/// "GetClassType" and "GetClassType_s" are both bound to the same GetClassType function. A
	/// wrapper method added to this file is registered only if it also gets an entry in this array.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("Dirty", Dirty),
		new LuaMethod("Refresh", Refresh),
		new LuaMethod("GetDirection", GetDirection),
		new LuaMethod("CheckColorCorrectionEnable", CheckColorCorrectionEnable),
		new LuaMethod("CheckMaskEnable", CheckMaskEnable),
		new LuaMethod("CheckBloomEnable", CheckBloomEnable),
		new LuaMethod("CheckRainDropEnable", CheckRainDropEnable),
		new LuaMethod("CheckFlashEnable", CheckFlashEnable),
		new LuaMethod("CheckShadowEnable", CheckShadowEnable),
		new LuaMethod("CheckFogEnable", CheckFogEnable),
		new LuaMethod("RefreshMaterialParamater", RefreshMaterialParamater),
		new LuaMethod("CheckPostProcessAvailable", CheckPostProcessAvailable),
		new LuaMethod("UpdateEnv", UpdateEnv),
		new LuaMethod("CopyDirectionLightDirToFlashLightDir", CopyDirectionLightDirToFlashLightDir),
		new LuaMethod("TriggerFlash", TriggerFlash),
		new LuaMethod("SwitchEnv", SwitchEnv),
		new LuaMethod("SetRadialBlurEnable", SetRadialBlurEnable),
		new LuaMethod("SetRadialBlurAmount", SetRadialBlurAmount),
		new LuaMethod("SetPointLight", SetPointLight),
		new LuaMethod("SetPointLightNull", SetPointLightNull),
		new LuaMethod("New_s", _CreateEnviormentObject),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};

	/// <summary>
	/// Property table passed to RegisterLib. Each entry gives the key a script reads or assigns,
	/// plus the getter and setter used for it. The strings are the exact keys scripts must use,
	/// spelled as written, e.g. bloomThreshhlod and maskTexutre. Every entry has a setter except
	/// the last two, currentPostProcessMaterial and AirDistortionMaterial, which pass null and so
	/// are registered without one.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
		new LuaField("rainDropParamter", get_rainDropParamter, set_rainDropParamter),
		new LuaField("rainDropOffset0", get_rainDropOffset0, set_rainDropOffset0),
		new LuaField("rainDropOffset1", get_rainDropOffset1, set_rainDropOffset1),
		new LuaField("LightDir", get_LightDir, set_LightDir),
		new LuaField("charactorAmbientLight", get_charactorAmbientLight, set_charactorAmbientLight),
		new LuaField("charactorAmbientLightIntensity", get_charactorAmbientLightIntensity, set_charactorAmbientLightIntensity),
		new LuaField("charactorDiffuseLight", get_charactorDiffuseLight, set_charactorDiffuseLight),
		new LuaField("charactorDiffuseLightIntensity", get_charactorDiffuseLightIntensity, set_charactorDiffuseLightIntensity),
		new LuaField("generalObjectAmbientLight", get_generalObjectAmbientLight, set_generalObjectAmbientLight),
		new LuaField("generalObjectAmbientLightIntensity", get_generalObjectAmbientLightIntensity, set_generalObjectAmbientLightIntensity),
		new LuaField("generalObjectDiffuseLight", get_generalObjectDiffuseLight, set_generalObjectDiffuseLight),
		new LuaField("generalObjectDiffuseLightIntensity", get_generalObjectDiffuseLightIntensity, set_generalObjectDiffuseLightIntensity),
		new LuaField("pointLightEnabled", get_pointLightEnabled, set_pointLightEnabled),
		new LuaField("pointDiffuseLight0", get_pointDiffuseLight0, set_pointDiffuseLight0),
		new LuaField("pointDiffuseLightIntensity0", get_pointDiffuseLightIntensity0, set_pointDiffuseLightIntensity0),
		new LuaField("pointLightRange0", get_pointLightRange0, set_pointLightRange0),
		new LuaField("pointLightPosition0", get_pointLightPosition0, set_pointLightPosition0),
		new LuaField("fogEnabled", get_fogEnabled, set_fogEnabled),
		new LuaField("fogColor", get_fogColor, set_fogColor),
		new LuaField("fogDensity", get_fogDensity, set_fogDensity),
		new LuaField("fogHeight", get_fogHeight, set_fogHeight),
		new LuaField("fogFalloff", get_fogFalloff, set_fogFalloff),
		new LuaField("fogStartDistance", get_fogStartDistance, set_fogStartDistance),
		new LuaField("fogMaxOpacity", get_fogMaxOpacity, set_fogMaxOpacity),
		new LuaField("shadowEnable", get_shadowEnable, set_shadowEnable),
		new LuaField("shadowStrength", get_shadowStrength, set_shadowStrength),
		new LuaField("bloomEnable", get_bloomEnable, set_bloomEnable),
		new LuaField("bloomThreshhlod", get_bloomThreshhlod, set_bloomThreshhlod),
		new LuaField("bloomIntensity", get_bloomIntensity, set_bloomIntensity),
		new LuaField("bloomBlurSize", get_bloomBlurSize, set_bloomBlurSize),
		new LuaField("bloomDownSample", get_bloomDownSample, set_bloomDownSample),
		new LuaField("bloomBlurIterations", get_bloomBlurIterations, set_bloomBlurIterations),
		new LuaField("colorCorrectionEnable", get_colorCorrectionEnable, set_colorCorrectionEnable),
		new LuaField("brightness", get_brightness, set_brightness),
		new LuaField("saturation", get_saturation, set_saturation),
		new LuaField("contrast", get_contrast, set_contrast),
		new LuaField("maskEnable", get_maskEnable, set_maskEnable),
		new LuaField("maskTexutreName", get_maskTexutreName, set_maskTexutreName),
		new LuaField("maskTexutre", get_maskTexutre, set_maskTexutre),
		new LuaField("weatherEffectName", get_weatherEffectName, set_weatherEffectName),
		new LuaField("weatherEffect", get_weatherEffect, set_weatherEffect),
		new LuaField("weatherEffectName1", get_weatherEffectName1, set_weatherEffectName1),
		new LuaField("weatherEffect1", get_weatherEffect1, set_weatherEffect1),
		new LuaField("playerEffectName", get_playerEffectName, set_playerEffectName),
		new LuaField("playerEffect", get_playerEffect, set_playerEffect),
		new LuaField("playerEffectName1", get_playerEffectName1, set_playerEffectName1),
		new LuaField("playerEffect1", get_playerEffect1, set_playerEffect1),
		new LuaField("flashEnable", get_flashEnable, set_flashEnable),
		new LuaField("flashLightDir", get_flashLightDir, set_flashLightDir),
		new LuaField("flashInterval", get_flashInterval, set_flashInterval),
		new LuaField("flashDiffuseColor", get_flashDiffuseColor, set_flashDiffuseColor),
		new LuaField("flashAmbientColor", get_flashAmbientColor, set_flashAmbientColor),
		new LuaField("rainDropEnable", get_rainDropEnable, set_rainDropEnable),
		new LuaField("rainDropColor", get_rainDropColor, set_rainDropColor),
		new LuaField("rainDropDistortion", get_rainDropDistortion, set_rainDropDistortion),
		new LuaField("rainDropReliefEffect", get_rainDropReliefEffect, set_rainDropReliefEffect),
		new LuaField("rainDropTextureName0", get_rainDropTextureName0, set_rainDropTextureName0),
		new LuaField("rainDropTexture0", get_rainDropTexture0, set_rainDropTexture0),
		new LuaField("rainDropIntensity0", get_rainDropIntensity0, set_rainDropIntensity0),
		new LuaField("rainDropSize0", get_rainDropSize0, set_rainDropSize0),
		new LuaField("rainDropInitVelocity0", get_rainDropInitVelocity0, set_rainDropInitVelocity0),
		new LuaField("rainDropAcceleration0", get_rainDropAcceleration0, set_rainDropAcceleration0),
		new LuaField("rainDropInterval0", get_rainDropInterval0, set_rainDropInterval0),
		new LuaField("rainDropFadeSpeed0", get_rainDropFadeSpeed0, set_rainDropFadeSpeed0),
		new LuaField("rainDropTextureName1", get_rainDropTextureName1, set_rainDropTextureName1),
		new LuaField("rainDropTexture1", get_rainDropTexture1, set_rainDropTexture1),
		new LuaField("rainDropIntensity1", get_rainDropIntensity1, set_rainDropIntensity1),
		new LuaField("rainDropSize1", get_rainDropSize1, set_rainDropSize1),
		new LuaField("rainDropInitVelocity1", get_rainDropInitVelocity1, set_rainDropInitVelocity1),
		new LuaField("rainDropAcceleration1", get_rainDropAcceleration1, set_rainDropAcceleration1),
		new LuaField("rainDropInterval1", get_rainDropInterval1, set_rainDropInterval1),
		new LuaField("rainDropFadeSpeed1", get_rainDropFadeSpeed1, set_rainDropFadeSpeed1),
		new LuaField("currentPostProcessMaterial", get_currentPostProcessMaterial, null),
		new LuaField("AirDistortionMaterial", get_AirDistortionMaterial, null),
	};

	/// <summary>
	/// Backs the "New_s" entry: whenever it is called, it raises a Lua error saying the class has
	/// no constructor function, and it never builds an instance. The MonoPInvokeCallback attribute,
	/// which every callback in this file carries, marks a static method as a LuaCSFunction so that
	/// an ahead-of-time compiled Mono runtime can hand it to native Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEnviormentObject(IntPtr L) {
		try {
			// The error is raised inside the try, so if luaL_error throws a .NET exception instead
			// of unwinding, the catch reports that exception with the "error:" prefix.
			LuaDLL.luaL_error(L, "EnviormentObject class does not have a constructor function");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Both exits report zero results to Lua; the return values exist so every C# path returns
		// an int.
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of EnviormentObject as its single result. It reads no stack slots, so
	/// the same function can serve both the instance-style "GetClassType" and the static-style
	/// "GetClassType_s" registration.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(EnviormentObject));
		return 1;
	}

	/// <summary>
	/// Must run on a Lua state before any script uses EnviormentObject, because that is when the
	/// regs and fields tables are bound under the name "EnviormentObject". The last argument
	/// supplies MonoBehaviour as the base type of the registered library.
	/// </summary>
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "EnviormentObject", typeof(EnviormentObject), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// All get_ callbacks follow these steps. The object the script indexed is in slot 1, and
	/// GetLuaObject fetches it. The explicit cast turns an object of another type into an
	/// InvalidCastException, which the catch reports as "error:" plus its message. A null object
	/// raises "unknown member name" with the field's key. Otherwise one value is pushed and 1 is
	/// returned; here the value is the Vector4 that set_rainDropParamter fills.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropParamter(IntPtr L) {
		// Declared before the try and started at null, so the variable exists for the whole block
		// and holds nothing from an earlier call.
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// Casting null to a class type gives null without throwing, so a nil or missing slot 1
			// reaches the null check below instead of the catch.
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropParamter");
			}
			// Push is chosen by the field's static type, so changing the declared type of
			// rainDropParamter changes what Lua gets back.
			LuaScriptMgr.Push(L, obj.rainDropParamter);
			// The 1 tells Lua that one result is on top of the stack.
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises the error in Lua with the exception text, e.g. "error:Specified
			// cast is not valid."; the return 0 after it gives this path the int the signature
			// needs.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads rainDropOffset0, the Vector4 that set_rainDropOffset0 fills from slot 3. It follows
	/// the same lookup, null check and single push as get_rainDropParamter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropOffset0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropOffset0");
			}
			LuaScriptMgr.Push(L, obj.rainDropOffset0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads rainDropOffset1, the second Vector4 offset. It differs from get_rainDropOffset0 only
	/// in which field is pushed and in the key named in the error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropOffset1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropOffset1");
			}
			LuaScriptMgr.Push(L, obj.rainDropOffset1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes LightDir, the Vector3 that set_LightDir assigns. A script reading env.LightDir gets
	/// one result, or a Lua error if slot 1 held null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LightDir(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name LightDir");
			}
			LuaScriptMgr.Push(L, obj.LightDir);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns charactorAmbientLight, the Color that set_charactorAmbientLight stores after
	/// GetColor converts the script's value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_charactorAmbientLight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name charactorAmbientLight");
			}
			LuaScriptMgr.Push(L, obj.charactorAmbientLight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes charactorAmbientLightIntensity. The setter narrows the Lua number to float, so a
	/// value written as 0.1 reads back as 0.10000000149011612 once it is widened again for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_charactorAmbientLightIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name charactorAmbientLightIntensity");
			}
			LuaScriptMgr.Push(L, obj.charactorAmbientLightIntensity);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns charactorDiffuseLight, the Color paired with the intensity read by the next getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_charactorDiffuseLight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name charactorDiffuseLight");
			}
			LuaScriptMgr.Push(L, obj.charactorDiffuseLight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes charactorDiffuseLightIntensity. Like the other float fields, it returns the
	/// float-rounded value, not the exact double the script assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_charactorDiffuseLightIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name charactorDiffuseLightIntensity");
			}
			LuaScriptMgr.Push(L, obj.charactorDiffuseLightIntensity);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns generalObjectAmbientLight, a Color field written by set_generalObjectAmbientLight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_generalObjectAmbientLight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name generalObjectAmbientLight");
			}
			LuaScriptMgr.Push(L, obj.generalObjectAmbientLight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes generalObjectAmbientLightIntensity, a float, so whatever precision the setter lost in
	/// the narrowing cast stays lost here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_generalObjectAmbientLightIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name generalObjectAmbientLightIntensity");
			}
			LuaScriptMgr.Push(L, obj.generalObjectAmbientLightIntensity);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns generalObjectDiffuseLight, the Color that set_generalObjectDiffuseLight stores from
	/// slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_generalObjectDiffuseLight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name generalObjectDiffuseLight");
			}
			LuaScriptMgr.Push(L, obj.generalObjectDiffuseLight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes generalObjectDiffuseLightIntensity. The null check names this exact key, so an error
	/// message shows which property access failed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_generalObjectDiffuseLightIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name generalObjectDiffuseLightIntensity");
			}
			LuaScriptMgr.Push(L, obj.generalObjectDiffuseLightIntensity);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns pointLightEnabled, the bool that set_pointLightEnabled fills through GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointLightEnabled(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointLightEnabled");
			}
			LuaScriptMgr.Push(L, obj.pointLightEnabled);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes pointDiffuseLight0, a Color. This field is assigned only through its own setter in
	/// this file, not through the SetPointLight wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointDiffuseLight0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointDiffuseLight0");
			}
			LuaScriptMgr.Push(L, obj.pointDiffuseLight0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns pointDiffuseLightIntensity0, a float field written by
	/// set_pointDiffuseLightIntensity0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointDiffuseLightIntensity0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointDiffuseLightIntensity0");
			}
			LuaScriptMgr.Push(L, obj.pointDiffuseLightIntensity0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes pointLightRange0. Its setter casts to float, so a range of 1e40 from script becomes
	/// float infinity, and that is what this getter hands back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointLightRange0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointLightRange0");
			}
			LuaScriptMgr.Push(L, obj.pointLightRange0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns pointLightPosition0, the Vector3 that set_pointLightPosition0 reads with GetVector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pointLightPosition0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointLightPosition0");
			}
			LuaScriptMgr.Push(L, obj.pointLightPosition0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes fogEnabled, the bool flag written by set_fogEnabled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fogEnabled(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogEnabled");
			}
			LuaScriptMgr.Push(L, obj.fogEnabled);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns fogColor, the Color that set_fogColor stores from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fogColor(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogColor");
			}
			LuaScriptMgr.Push(L, obj.fogColor);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes fogDensity, a float field written through a narrowing cast in set_fogDensity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fogDensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogDensity");
			}
			LuaScriptMgr.Push(L, obj.fogDensity);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns fogHeight, one of the six float or bool fog values exposed under a fog-prefixed key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fogHeight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogHeight");
			}
			LuaScriptMgr.Push(L, obj.fogHeight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes fogFalloff, a float assigned by set_fogFalloff.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fogFalloff(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogFalloff");
			}
			LuaScriptMgr.Push(L, obj.fogFalloff);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns fogStartDistance as a Lua number widened from its stored float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fogStartDistance(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogStartDistance");
			}
			LuaScriptMgr.Push(L, obj.fogStartDistance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes fogMaxOpacity, the last fog entry in the fields table; its setter does no range
	/// check, so any number written is read back after float rounding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fogMaxOpacity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogMaxOpacity");
			}
			LuaScriptMgr.Push(L, obj.fogMaxOpacity);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns shadowEnable, the bool set through GetBoolean in set_shadowEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name shadowEnable");
			}
			LuaScriptMgr.Push(L, obj.shadowEnable);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes shadowStrength, a float that set_shadowStrength assigns with no clamping in this
	/// wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowStrength(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name shadowStrength");
			}
			LuaScriptMgr.Push(L, obj.shadowStrength);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns bloomEnable, the bool flag for the bloom group of fields that follows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bloomEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomEnable");
			}
			LuaScriptMgr.Push(L, obj.bloomEnable);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the float stored under the key bloomThreshhlod, which scripts must spell exactly that
	/// way to reach it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bloomThreshhlod(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomThreshhlod");
			}
			LuaScriptMgr.Push(L, obj.bloomThreshhlod);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns bloomIntensity, a float written by set_bloomIntensity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bloomIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomIntensity");
			}
			LuaScriptMgr.Push(L, obj.bloomIntensity);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes bloomBlurSize, a float field assigned through the usual cast from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bloomBlurSize(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomBlurSize");
			}
			LuaScriptMgr.Push(L, obj.bloomBlurSize);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns bloomDownSample. Its setter truncates toward zero, so writing 2.9 stores 2 and this
	/// getter returns 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bloomDownSample(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomDownSample");
			}
			LuaScriptMgr.Push(L, obj.bloomDownSample);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes bloomBlurIterations, the second integer field. A write of -1.5 is truncated to -1
	/// before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bloomBlurIterations(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomBlurIterations");
			}
			LuaScriptMgr.Push(L, obj.bloomBlurIterations);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns colorCorrectionEnable, the bool that gates the brightness, saturation and contrast
	/// entries that follow it in the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorCorrectionEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name colorCorrectionEnable");
			}
			LuaScriptMgr.Push(L, obj.colorCorrectionEnable);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes brightness, a float written by set_brightness.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_brightness(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name brightness");
			}
			LuaScriptMgr.Push(L, obj.brightness);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns saturation, a float field assigned through set_saturation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_saturation(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name saturation");
			}
			LuaScriptMgr.Push(L, obj.saturation);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes contrast, the last of the three float color-correction values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contrast(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name contrast");
			}
			LuaScriptMgr.Push(L, obj.contrast);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns maskEnable, the bool written by set_maskEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name maskEnable");
			}
			LuaScriptMgr.Push(L, obj.maskEnable);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes maskTexutreName, the string that set_maskTexutreName takes from slot 3 with
	/// GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskTexutreName(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name maskTexutreName");
			}
			LuaScriptMgr.Push(L, obj.maskTexutreName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns maskTexutre. Its setter stores whatever GetNetObject yields, cast to
	/// UnityEngine.Texture, so this getter hands back that same object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maskTexutre(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name maskTexutre");
			}
			LuaScriptMgr.Push(L, obj.maskTexutre);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes weatherEffectName, a string field kept next to the weatherEffect object in the table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weatherEffectName(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name weatherEffectName");
			}
			LuaScriptMgr.Push(L, obj.weatherEffectName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns weatherEffect, the object that set_weatherEffect casts to UnityEngine.GameObject
	/// before storing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weatherEffect(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name weatherEffect");
			}
			LuaScriptMgr.Push(L, obj.weatherEffect);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes weatherEffectName1, the string for the second weather slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weatherEffectName1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name weatherEffectName1");
			}
			LuaScriptMgr.Push(L, obj.weatherEffectName1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns weatherEffect1, the GameObject held in the second weather slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weatherEffect1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name weatherEffect1");
			}
			LuaScriptMgr.Push(L, obj.weatherEffect1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes playerEffectName, a string field set through GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerEffectName(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name playerEffectName");
			}
			LuaScriptMgr.Push(L, obj.playerEffectName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns playerEffect, the object that set_playerEffect stores as a UnityEngine.GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerEffect(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name playerEffect");
			}
			LuaScriptMgr.Push(L, obj.playerEffect);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes playerEffectName1, the string for the second player-effect slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerEffectName1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name playerEffectName1");
			}
			LuaScriptMgr.Push(L, obj.playerEffectName1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns playerEffect1, the GameObject stored in the second player-effect slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerEffect1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name playerEffect1");
			}
			LuaScriptMgr.Push(L, obj.playerEffect1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes flashEnable, the bool written by set_flashEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_flashEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashEnable");
			}
			LuaScriptMgr.Push(L, obj.flashEnable);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns flashLightDir, a Vector3. It can be written directly by set_flashLightDir, and the
	/// CopyDirectionLightDirToFlashLightDir wrapper also calls a method whose name points at this
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_flashLightDir(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashLightDir");
			}
			LuaScriptMgr.Push(L, obj.flashLightDir);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes flashInterval, a float assigned through a narrowing cast in set_flashInterval.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_flashInterval(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashInterval");
			}
			LuaScriptMgr.Push(L, obj.flashInterval);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns flashDiffuseColor, a Color read by set_flashDiffuseColor with GetColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_flashDiffuseColor(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashDiffuseColor");
			}
			LuaScriptMgr.Push(L, obj.flashDiffuseColor);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes flashAmbientColor, the second flash Color field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_flashAmbientColor(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashAmbientColor");
			}
			LuaScriptMgr.Push(L, obj.flashAmbientColor);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropEnable, the bool at the head of the rain-drop group of fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropEnable");
			}
			LuaScriptMgr.Push(L, obj.rainDropEnable);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropColor, a Color written by set_rainDropColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropColor(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropColor");
			}
			LuaScriptMgr.Push(L, obj.rainDropColor);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropDistortion, a float field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropDistortion(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropDistortion");
			}
			LuaScriptMgr.Push(L, obj.rainDropDistortion);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropReliefEffect, a float assigned through set_rainDropReliefEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropReliefEffect(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropReliefEffect");
			}
			LuaScriptMgr.Push(L, obj.rainDropReliefEffect);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropTextureName0, the string for the first of the two rain-drop layers, whose
	/// fields all end in 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropTextureName0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropTextureName0");
			}
			LuaScriptMgr.Push(L, obj.rainDropTextureName0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropTexture0, the object that set_rainDropTexture0 stores as a
	/// UnityEngine.Texture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropTexture0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropTexture0");
			}
			LuaScriptMgr.Push(L, obj.rainDropTexture0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropIntensity0, a float of layer 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropIntensity0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropIntensity0");
			}
			LuaScriptMgr.Push(L, obj.rainDropIntensity0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropSize0, a float field of layer 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropSize0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropSize0");
			}
			LuaScriptMgr.Push(L, obj.rainDropSize0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropInitVelocity0, a float written by set_rainDropInitVelocity0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropInitVelocity0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropInitVelocity0");
			}
			LuaScriptMgr.Push(L, obj.rainDropInitVelocity0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropAcceleration0, a float of layer 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropAcceleration0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropAcceleration0");
			}
			LuaScriptMgr.Push(L, obj.rainDropAcceleration0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropInterval0, a float field of layer 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropInterval0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropInterval0");
			}
			LuaScriptMgr.Push(L, obj.rainDropInterval0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropFadeSpeed0, the last float of layer 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropFadeSpeed0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropFadeSpeed0");
			}
			LuaScriptMgr.Push(L, obj.rainDropFadeSpeed0);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropTextureName1, the string that opens the layer-1 fields, which mirror layer 0
	/// one for one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropTextureName1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropTextureName1");
			}
			LuaScriptMgr.Push(L, obj.rainDropTextureName1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropTexture1, the Texture-typed object of layer 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropTexture1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropTexture1");
			}
			LuaScriptMgr.Push(L, obj.rainDropTexture1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropIntensity1, a float of layer 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropIntensity1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropIntensity1");
			}
			LuaScriptMgr.Push(L, obj.rainDropIntensity1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropSize1, a float field of layer 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropSize1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropSize1");
			}
			LuaScriptMgr.Push(L, obj.rainDropSize1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropInitVelocity1, a float written by set_rainDropInitVelocity1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropInitVelocity1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropInitVelocity1");
			}
			LuaScriptMgr.Push(L, obj.rainDropInitVelocity1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropAcceleration1, a float of layer 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropAcceleration1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropAcceleration1");
			}
			LuaScriptMgr.Push(L, obj.rainDropAcceleration1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns rainDropInterval1, a float field of layer 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropInterval1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropInterval1");
			}
			LuaScriptMgr.Push(L, obj.rainDropInterval1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes rainDropFadeSpeed1, the last settable field in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rainDropFadeSpeed1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropFadeSpeed1");
			}
			LuaScriptMgr.Push(L, obj.rainDropFadeSpeed1);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads currentPostProcessMaterial. The fields table gives this key no setter, so this getter
	/// is its only entry point from script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentPostProcessMaterial(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name currentPostProcessMaterial");
			}
			LuaScriptMgr.Push(L, obj.currentPostProcessMaterial);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads AirDistortionMaterial, the second key registered with a null setter. Scripts can read
	/// the value through this getter, and this file provides no assignment path for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AirDistortionMaterial(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name AirDistortionMaterial");
			}
			LuaScriptMgr.Push(L, obj.AirDistortionMaterial);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// All set_ callbacks follow these steps. Slot 1 holds the object being assigned to and slot 3
	/// holds the new value; slot 2, which under the Lua __newindex layout carries the key, is never
	/// read. The same cast and null check as the getters guard the object. The value is converted,
	/// here by GetVector4, and stored. Returning 0 tells Lua an assignment produces no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropParamter(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropParamter");
			}
			// The conversion runs before the store, so if GetVector4 throws, the catch reports it
			// and the field keeps its old value.
			obj.rainDropParamter = LuaScriptMgr.GetVector4(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 3 into rainDropOffset0 as a Vector4, using the same steps as
	/// set_rainDropParamter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropOffset0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropOffset0");
			}
			obj.rainDropOffset0 = LuaScriptMgr.GetVector4(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 3 into rainDropOffset1 through GetVector4. Only the field and the key in the
	/// error text differ from set_rainDropOffset0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropOffset1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropOffset1");
			}
			obj.rainDropOffset1 = LuaScriptMgr.GetVector4(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns LightDir from a Vector3 read out of slot 3. The wrapper does not normalize the
	/// vector; it stores what GetVector3 returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LightDir(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name LightDir");
			}
			obj.LightDir = LuaScriptMgr.GetVector3(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes charactorAmbientLight from GetColor; a script assignment env.charactorAmbientLight =
	/// c arrives with env in slot 1 and c in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_charactorAmbientLight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name charactorAmbientLight");
			}
			obj.charactorAmbientLight = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Narrows the Lua double in slot 3 to float before storing, so values beyond about 3.4e38
	/// become float infinity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_charactorAmbientLightIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name charactorAmbientLightIntensity");
			}
			obj.charactorAmbientLightIntensity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores a Color into charactorDiffuseLight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_charactorDiffuseLight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name charactorDiffuseLight");
			}
			obj.charactorDiffuseLight = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes charactorDiffuseLightIntensity through the same double-to-float cast used by every
	/// float setter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_charactorDiffuseLightIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name charactorDiffuseLightIntensity");
			}
			obj.charactorDiffuseLightIntensity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns generalObjectAmbientLight from GetColor on slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_generalObjectAmbientLight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name generalObjectAmbientLight");
			}
			obj.generalObjectAmbientLight = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores generalObjectAmbientLightIntensity as a float; 1.23456789 from script is kept as
	/// 1.2345679.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_generalObjectAmbientLightIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name generalObjectAmbientLightIntensity");
			}
			obj.generalObjectAmbientLightIntensity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes generalObjectDiffuseLight, a Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_generalObjectDiffuseLight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name generalObjectDiffuseLight");
			}
			obj.generalObjectDiffuseLight = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns generalObjectDiffuseLightIntensity after the float cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_generalObjectDiffuseLightIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name generalObjectDiffuseLightIntensity");
			}
			obj.generalObjectDiffuseLightIntensity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores pointLightEnabled from GetBoolean on slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pointLightEnabled(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointLightEnabled");
			}
			obj.pointLightEnabled = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes pointDiffuseLight0 from a Color; this changes only the field, with no method call
	/// afterwards.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pointDiffuseLight0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointDiffuseLight0");
			}
			obj.pointDiffuseLight0 = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns pointDiffuseLightIntensity0 as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pointDiffuseLightIntensity0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointDiffuseLightIntensity0");
			}
			obj.pointDiffuseLightIntensity0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores pointLightRange0 after narrowing; negative numbers are accepted, since nothing here
	/// checks the range.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pointLightRange0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointLightRange0");
			}
			obj.pointLightRange0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes pointLightPosition0 from the Vector3 in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pointLightPosition0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name pointLightPosition0");
			}
			obj.pointLightPosition0 = LuaScriptMgr.GetVector3(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns fogEnabled through GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fogEnabled(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogEnabled");
			}
			obj.fogEnabled = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores fogColor from GetColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fogColor(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogColor");
			}
			obj.fogColor = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes fogDensity as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fogDensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogDensity");
			}
			obj.fogDensity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns fogHeight after the double-to-float cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fogHeight(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogHeight");
			}
			obj.fogHeight = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores fogFalloff as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fogFalloff(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogFalloff");
			}
			obj.fogFalloff = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes fogStartDistance; 100.5 stays exactly 100.5, because that value is representable as a
	/// float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fogStartDistance(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogStartDistance");
			}
			obj.fogStartDistance = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns fogMaxOpacity with no clamping, so 2.0 is stored as 2.0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fogMaxOpacity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name fogMaxOpacity");
			}
			obj.fogMaxOpacity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores shadowEnable from GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name shadowEnable");
			}
			obj.shadowEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes shadowStrength as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowStrength(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name shadowStrength");
			}
			obj.shadowStrength = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns bloomEnable from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bloomEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomEnable");
			}
			obj.bloomEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores the float under bloomThreshhlod, the key spelled this way in the fields table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bloomThreshhlod(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomThreshhlod");
			}
			obj.bloomThreshhlod = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes bloomIntensity after narrowing to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bloomIntensity(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomIntensity");
			}
			obj.bloomIntensity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns bloomBlurSize as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bloomBlurSize(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomBlurSize");
			}
			obj.bloomBlurSize = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Casts the Lua number to int, which truncates toward zero: 3.99 becomes 3 and -0.5 becomes 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bloomDownSample(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomDownSample");
			}
			obj.bloomDownSample = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores bloomBlurIterations with the same truncating int cast as set_bloomDownSample.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bloomBlurIterations(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name bloomBlurIterations");
			}
			obj.bloomBlurIterations = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes colorCorrectionEnable from GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colorCorrectionEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name colorCorrectionEnable");
			}
			obj.colorCorrectionEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns brightness as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_brightness(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name brightness");
			}
			obj.brightness = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores saturation after the float cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saturation(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name saturation");
			}
			obj.saturation = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes contrast as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contrast(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name contrast");
			}
			obj.contrast = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns maskEnable from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name maskEnable");
			}
			obj.maskEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores maskTexutreName from GetString; only the name is changed, and maskTexutre keeps its
	/// own value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskTexutreName(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name maskTexutreName");
			}
			obj.maskTexutreName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Casts the .NET object from slot 3 to UnityEngine.Texture. A non-null object of another type
	/// throws InvalidCastException, which becomes an "error:" Lua error, while a null result passes
	/// the cast and clears the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskTexutre(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name maskTexutre");
			}
			obj.maskTexutre = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes weatherEffectName from GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weatherEffectName(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name weatherEffectName");
			}
			obj.weatherEffectName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns weatherEffect after casting to UnityEngine.GameObject; a Texture passed here, for
	/// example, fails the cast and leaves the field unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weatherEffect(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name weatherEffect");
			}
			obj.weatherEffect = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores weatherEffectName1, the string of the second weather slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weatherEffectName1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name weatherEffectName1");
			}
			obj.weatherEffectName1 = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes weatherEffect1 through the same GameObject cast as set_weatherEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weatherEffect1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name weatherEffect1");
			}
			obj.weatherEffect1 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns playerEffectName from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerEffectName(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name playerEffectName");
			}
			obj.playerEffectName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores playerEffect after casting the slot-3 object to UnityEngine.GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerEffect(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name playerEffect");
			}
			obj.playerEffect = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes playerEffectName1 from GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerEffectName1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name playerEffectName1");
			}
			obj.playerEffectName1 = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns playerEffect1 through the GameObject cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerEffect1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name playerEffect1");
			}
			obj.playerEffect1 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores flashEnable from GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_flashEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashEnable");
			}
			obj.flashEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes flashLightDir from a Vector3; the CopyDirectionLightDirToFlashLightDir wrapper is the
	/// other script-facing way its name suggests for changing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_flashLightDir(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashLightDir");
			}
			obj.flashLightDir = LuaScriptMgr.GetVector3(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns flashInterval as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_flashInterval(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashInterval");
			}
			obj.flashInterval = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores flashDiffuseColor from GetColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_flashDiffuseColor(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashDiffuseColor");
			}
			obj.flashDiffuseColor = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes flashAmbientColor, the second flash Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_flashAmbientColor(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name flashAmbientColor");
			}
			obj.flashAmbientColor = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns rainDropEnable from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropEnable(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropEnable");
			}
			obj.rainDropEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores rainDropColor from GetColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropColor(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropColor");
			}
			obj.rainDropColor = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes rainDropDistortion as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropDistortion(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropDistortion");
			}
			obj.rainDropDistortion = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns rainDropReliefEffect after the float cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropReliefEffect(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropReliefEffect");
			}
			obj.rainDropReliefEffect = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores rainDropTextureName0 from GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropTextureName0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropTextureName0");
			}
			obj.rainDropTextureName0 = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes rainDropTexture0 after casting to UnityEngine.Texture; a wrong type is reported
	/// through the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropTexture0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropTexture0");
			}
			obj.rainDropTexture0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns rainDropIntensity0 as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropIntensity0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropIntensity0");
			}
			obj.rainDropIntensity0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores rainDropSize0 after narrowing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropSize0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropSize0");
			}
			obj.rainDropSize0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes rainDropInitVelocity0 as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropInitVelocity0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropInitVelocity0");
			}
			obj.rainDropInitVelocity0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns rainDropAcceleration0; negative values pass through unchanged apart from float
	/// rounding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropAcceleration0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropAcceleration0");
			}
			obj.rainDropAcceleration0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores rainDropInterval0 as a float; zero is accepted here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropInterval0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropInterval0");
			}
			obj.rainDropInterval0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes rainDropFadeSpeed0 after the float cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropFadeSpeed0(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropFadeSpeed0");
			}
			obj.rainDropFadeSpeed0 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns rainDropTextureName1, the layer-1 counterpart of set_rainDropTextureName0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropTextureName1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropTextureName1");
			}
			obj.rainDropTextureName1 = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores rainDropTexture1 through the Texture cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropTexture1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropTexture1");
			}
			obj.rainDropTexture1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes rainDropIntensity1 as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropIntensity1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropIntensity1");
			}
			obj.rainDropIntensity1 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns rainDropSize1 after narrowing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropSize1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropSize1");
			}
			obj.rainDropSize1 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores rainDropInitVelocity1 as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropInitVelocity1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropInitVelocity1");
			}
			obj.rainDropInitVelocity1 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes rainDropAcceleration1 as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropAcceleration1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropAcceleration1");
			}
			obj.rainDropAcceleration1 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns rainDropInterval1 after the float cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropInterval1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropInterval1");
			}
			obj.rainDropInterval1 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores rainDropFadeSpeed1, the last setter the fields table refers to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rainDropFadeSpeed1(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			EnviormentObject obj = (EnviormentObject)o;
			if (obj == null) {
				LuaDLL.luaL_error(L, "unknown member name rainDropFadeSpeed1");
			}
			obj.rainDropFadeSpeed1 = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// All method wrappers follow these steps. CheckArgsCount receives the total slot count
	/// including self, so 1 here means a call like env:Dirty() with no further arguments.
	/// GetNetObject&lt;EnviormentObject&gt; reads slot 1, the instance method runs, and 0 results
	/// are returned because Dirty is void.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dirty(IntPtr L) {
		try {
			// The count is checked before any slot is read, so a call with the wrong number of
			// arguments is refused before the object is touched.
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			obj.Dirty();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Forwards env:Refresh() to the instance. It expects only the self slot and returns nothing to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			obj.Refresh();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Calls GetDirection and pushes the resulting Vector3, returning 1 so the script receives it,
	/// e.g. local d = env:GetDirection().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDirection(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			UnityEngine.Vector3 o = obj.GetDirection();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Runs CheckColorCorrectionEnable and returns its bool as one Lua value. This is a method
	/// call, separate from reading the colorCorrectionEnable field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckColorCorrectionEnable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			bool o = obj.CheckColorCorrectionEnable();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool returned by CheckMaskEnable; self is the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckMaskEnable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			bool o = obj.CheckMaskEnable();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns CheckBloomEnable's bool result to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckBloomEnable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			bool o = obj.CheckBloomEnable();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Forwards to CheckRainDropEnable and pushes its answer as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckRainDropEnable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			bool o = obj.CheckRainDropEnable();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the bool from CheckFlashEnable; calling it with any argument besides self fails the
	/// count check of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckFlashEnable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			bool o = obj.CheckFlashEnable();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns the bool result of CheckShadowEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckShadowEnable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			bool o = obj.CheckShadowEnable();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes CheckFogEnable's bool as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckFogEnable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			bool o = obj.CheckFogEnable();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one argument, so env:RefreshMaterialParamater(mat) puts mat in slot 2. That
	/// object is cast to UnityEngine.Material; another type throws and is reported as "error:".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshMaterialParamater(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 2);
			obj.RefreshMaterialParamater(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Returns the bool from CheckPostProcessAvailable as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckPostProcessAvailable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			bool o = obj.CheckPostProcessAvailable();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Forwards env:UpdateEnv() with no extra arguments and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateEnv(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			obj.UpdateEnv();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Calls CopyDirectionLightDirToFlashLightDir on the instance; self is the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyDirectionLightDirToFlashLightDir(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			obj.CopyDirectionLightDirToFlashLightDir();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Forwards env:TriggerFlash() and returns nothing to the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TriggerFlash(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			obj.TriggerFlash();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs three slots. For env:SwitchEnv(other, 0.5), env is slot 1, other is slot 2, cast to
	/// EnviormentObject, and 0.5 is slot 3, narrowed to float. All three are converted before
	/// SwitchEnv runs, so a conversion failure means SwitchEnv is never called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchEnv(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			EnviormentObject arg0 = (EnviormentObject)LuaScriptMgr.GetNetObject(L, 2);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			obj.SwitchEnv(arg0, arg1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Passes the boolean in slot 2 to SetRadialBlurEnable; the count of 2 covers self plus this
	/// one argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRadialBlurEnable(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetRadialBlurEnable(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Narrows the number in slot 2 to float and passes it to SetRadialBlurAmount, e.g.
	/// env:SetRadialBlurAmount(0.25) passes 0.25f.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRadialBlurAmount(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.SetRadialBlurAmount(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Expects five slots: self, a Color, two numbers narrowed to float, and a Vector3, read from
	/// slots 2 to 5 in that order. A call with four or six values does not match the count of 5.
	/// The conversions run in slot order before SetPointLight is called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPointLight(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 5);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 2);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
			UnityEngine.Vector3 arg3 = LuaScriptMgr.GetVector3(L, 5);
			obj.SetPointLight(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Calls SetPointLightNull on the instance with no further arguments and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPointLightNull(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			EnviormentObject obj = LuaScriptMgr.GetNetObject<EnviormentObject>(L, 1);
			obj.SetPointLightNull();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
