/*
 * Exposes the lighting and fog fields of an Enviorment component to Lua scripts through
 * LuaScriptMgr. __Register__ passes the regs method table and the fields table to
 * LuaScriptMgr.RegisterLib under the Lua name "Enviorment". After that, each field access from Lua
 * runs the matching get_ or set_ callback. Every field callback takes the target object from Lua
 * stack slot 1 and casts it to Enviorment, and setters read the new value from slot 3. Any
 * exception inside a callback is turned into a Lua error with an "error:" prefix, so failures show
 * up on the script side rather than escaping into native code.
 */
using LuaInterface;
using System;
using UnityEngine;

public class EnviormentWrap
{
	/// <summary>
	/// Method table for RegisterLib: "GetClassType" and "GetClassType_s" both bind to
	/// __GetClassType__, and "New_s" binds to __Create__, which does nothing but raise an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Each entry pairs a Lua-visible name with its get_ and set_ callbacks below; the 13 entries
	/// match the 13 getter/setter pairs, and the name string is what scripts must write, so
	/// renaming it changes the script-side API.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("charactorAmbientLight", get_charactorAmbientLight, set_charactorAmbientLight),
		new LuaField("charactorAmbientLightIntensity", get_charactorAmbientLightIntensity, set_charactorAmbientLightIntensity),
		new LuaField("charactorDiffuseLight", get_charactorDiffuseLight, set_charactorDiffuseLight),
		new LuaField("charactorDiffuseLightIntensity", get_charactorDiffuseLightIntensity, set_charactorDiffuseLightIntensity),
		new LuaField("generalObjectAmbientLight", get_generalObjectAmbientLight, set_generalObjectAmbientLight),
		new LuaField("generalObjectAmbientLightIntensity", get_generalObjectAmbientLightIntensity, set_generalObjectAmbientLightIntensity),
		new LuaField("fogEnabled", get_fogEnabled, set_fogEnabled),
		new LuaField("fogColor", get_fogColor, set_fogColor),
		new LuaField("fogDensity", get_fogDensity, set_fogDensity),
		new LuaField("fogHeight", get_fogHeight, set_fogHeight),
		new LuaField("fogFalloff", get_fogFalloff, set_fogFalloff),
		new LuaField("fogStartDistance", get_fogStartDistance, set_fogStartDistance),
		new LuaField("fogMaxOpacity", get_fogMaxOpacity, set_fogMaxOpacity)
	};

	/// <summary>
	/// Raises a Lua error for any attempt to construct an Enviorment from script; the catch only
	/// reformats an exception thrown while raising it, and returning 0 tells Lua that no results
	/// were pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "Enviorment class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	/// <summary>
	/// Pushes the System.Type for Enviorment and returns 1, the number of values this call leaves
	/// on the Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof (Enviorment));
		return 1;
	}

	/// <summary>
	/// Registers regs and fields under the global name "Enviorment", with MonoBehaviour passed as
	/// the last argument in the same way as the other wrappers; scripts can reach only the fields
	/// listed in the fields table.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Enviorment", typeof(Enviorment), regs, fields, typeof(MonoBehaviour));
	}
	#region register LuaField

	/// <summary>
	/// Pattern shared by every get_ callback below: a null in slot 1 raises "unknown member name",
	/// a non-Enviorment object makes the cast throw InvalidCastException for the catch to report,
	/// and the return is 1 when a value was pushed or 0 on the error path.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_charactorAmbientLight(IntPtr L)
	{
		try
		{
			// Slot 1 is the object the field is read from; the key and any other arguments are not
			// consulted here.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charactorAmbientLight");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.charactorAmbientLight);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Pushes the float that set_charactorAmbientLightIntensity writes, so it carries only float
	/// precision.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_charactorAmbientLightIntensity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charactorAmbientLightIntensity");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.charactorAmbientLightIntensity);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Reads the same Color field that set_charactorDiffuseLight fills through GetColor.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_charactorDiffuseLight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charactorDiffuseLight");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.charactorDiffuseLight);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_charactorDiffuseLightIntensity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charactorDiffuseLightIntensity");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.charactorDiffuseLightIntensity);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Pushes the object-side ambient colour, a separate field from the charactor colours above.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_generalObjectAmbientLight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name generalObjectAmbientLight");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.generalObjectAmbientLight);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_generalObjectAmbientLightIntensity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name generalObjectAmbientLightIntensity");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.generalObjectAmbientLightIntensity);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Pushes the one boolean field in the table; set_fogEnabled writes it with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_fogEnabled(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogEnabled");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.fogEnabled);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Pushes the fog Color, which is written through the same GetColor conversion as the three
	/// light colours.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_fogColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogColor");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.fogColor);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// The fog getters from here on each push a float field that their setter narrowed from a Lua
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_fogDensity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogDensity");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.fogDensity);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_fogHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogHeight");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.fogHeight);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_fogFalloff(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogFalloff");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.fogFalloff);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_fogStartDistance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogStartDistance");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.fogStartDistance);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_fogMaxOpacity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogMaxOpacity");
			}

			Enviorment obj = (Enviorment)o;
			LuaScriptMgr.Push(L, obj.fogMaxOpacity);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Pattern shared by every set_ callback below: slot 1 holds the target, slot 3 the new value,
	/// and slot 2 is never read. Setters always return 0 because they push nothing back. If reading
	/// slot 3 throws, the assignment never runs, so the field keeps its old value and the catch
	/// raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_charactorAmbientLight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charactorAmbientLight");
			}

			Enviorment obj = (Enviorment)o;
			// GetColor converts slot 3 into a UnityEngine.Color before the assignment; a
			// conversion failure leaves charactorAmbientLight untouched.
			obj.charactorAmbientLight = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_charactorAmbientLightIntensity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charactorAmbientLightIntensity");
			}

			Enviorment obj = (Enviorment)o;
			// The float cast narrows the Lua number. For example, 0.1 written from Lua is stored
			// as the nearest float, about 0.100000001, so reading it back may differ in the last
			// digits.
			obj.charactorAmbientLightIntensity = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_charactorDiffuseLight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charactorDiffuseLight");
			}

			Enviorment obj = (Enviorment)o;
			// Same GetColor path as set_charactorAmbientLight; only the target field differs.
			obj.charactorDiffuseLight = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_charactorDiffuseLightIntensity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charactorDiffuseLightIntensity");
			}

			Enviorment obj = (Enviorment)o;
			// Narrowed to float the same way as charactorAmbientLightIntensity.
			obj.charactorDiffuseLightIntensity = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_generalObjectAmbientLight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name generalObjectAmbientLight");
			}

			Enviorment obj = (Enviorment)o;
			// Writes the object-side ambient colour; it does not change the charactor colour
			// fields.
			obj.generalObjectAmbientLight = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_generalObjectAmbientLightIntensity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name generalObjectAmbientLightIntensity");
			}

			Enviorment obj = (Enviorment)o;
			// Float narrowing as in the other intensity setters.
			obj.generalObjectAmbientLightIntensity = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_fogEnabled(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogEnabled");
			}

			Enviorment obj = (Enviorment)o;
			// GetBoolean reads slot 3 as a bool; this is the only setter in the file that does not
			// take a number or a Color.
			obj.fogEnabled = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_fogColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogColor");
			}

			Enviorment obj = (Enviorment)o;
			// Uses the same GetColor conversion as the light colours, so scripts pass the same
			// kind of value to all four colour fields.
			obj.fogColor = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_fogDensity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogDensity");
			}

			Enviorment obj = (Enviorment)o;
			// Each fog setter from here on stores (float)GetNumber of slot 3, with no range check
			// in this wrapper, so any number Lua passes is stored as given.
			obj.fogDensity = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_fogHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogHeight");
			}

			Enviorment obj = (Enviorment)o;
			obj.fogHeight = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_fogFalloff(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogFalloff");
			}

			Enviorment obj = (Enviorment)o;
			obj.fogFalloff = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_fogStartDistance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogStartDistance");
			}

			Enviorment obj = (Enviorment)o;
			obj.fogStartDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_fogMaxOpacity(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fogMaxOpacity");
			}

			Enviorment obj = (Enviorment)o;
			// Last of the fog floats; like the others, an unreadable slot 3 leaves fogMaxOpacity
			// at its previous value.
			obj.fogMaxOpacity = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
	#endregion
}
