/*
 * Exposes ObjectTranslator to Lua. __Register__ passes the method table regs, the accessor table
 * fields and object as the base type to RegisterLib under the name ObjectTranslator. Each wrapper
 * is a LuaCSFunction that reads its arguments from the stack of L and forwards them to the
 * matching ObjectTranslator member. It then pushes any result and returns how many values it
 * pushed. Lua names ending in _s reach static members or the constructor and take no translator
 * argument, while the other methods expect the translator itself in slot 1. Every wrapper except
 * __GetClassType__ catches managed exceptions and raises them in Lua through luaL_error with an
 * "error:" prefix.
 */
using System;
using LuaInterface;

public class ObjectTranslatorWrap
{
	/// <summary>
	/// Maps each Lua-visible name to its wrapper. New_s is bound to __Create__, and GetClassType
	/// and GetClassType_s share one wrapper, so the type can be fetched under either name.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("FromState_s", FromState_s),
		new LuaMethod("loadAssembly_s", loadAssembly_s),
		new LuaMethod("importType_s", importType_s),
		new LuaMethod("registerTable_s", registerTable_s),
		new LuaMethod("unregisterTable_s", unregisterTable_s),
		new LuaMethod("getMethodSignature_s", getMethodSignature_s),
		new LuaMethod("getConstructorSignature_s", getConstructorSignature_s),
		new LuaMethod("pushError", pushError),
		new LuaMethod("ctype_s", ctype_s),
		new LuaMethod("enumFromInt_s", enumFromInt_s),
		new LuaMethod("PushNewValueObject", PushNewValueObject),
		new LuaMethod("SetValueObject", SetValueObject),
		new LuaMethod("PushCachedObject", PushCachedObject),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Pairs each Lua field name with a getter and a setter. objects and objectsBackMap are given a
	/// null setter here. Instance getters and setters take the translator from slot 1, and setters
	/// take the new value from slot 3.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("sLuaNet_s", get_sLuaNet_s, set_sLuaNet_s),
		new LuaField("objects", get_objects, null),
		new LuaField("objectsBackMap", get_objectsBackMap, null),
		new LuaField("isValueTypeMap_s", get_isValueTypeMap_s, set_isValueTypeMap_s),
		new LuaField("metaFunctions", get_metaFunctions, set_metaFunctions),
		new LuaField("assemblies", get_assemblies, set_assemblies),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// count is the number of values on the stack. The constructor accepts exactly two: a
			// LuaState object in slot 1 and a native pointer carried as a Lua number in slot 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LuaState arg0 = (LuaState)LuaScriptMgr.GetNetObject(L, 1);
				// The number is cast to long before IntPtr, so 4096.0 becomes pointer 4096 and any
				// fractional part is dropped by the cast.
				IntPtr arg1 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 2);
				ObjectTranslator obj = new ObjectTranslator(arg0, arg1);
				// One value, the new translator, is left on the stack, hence the return of 1.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than two ends here, including zero or three.
				LuaDLL.luaL_error(L, "invalid arguments to method: LuaInterface.ObjectTranslator.New");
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
		// Pushes the System.Type itself, not an instance, and reads no arguments, so the instance
		// and _s names behave the same.
		LuaScriptMgr.Push(L, typeof(ObjectTranslator));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ObjectTranslator", typeof(ObjectTranslator), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sLuaNet_s(IntPtr L)
	{
		try
		{
			// sLuaNet is static, so no object is read from the stack and the whole string array is
			// pushed.
			LuaScriptMgr.PushArray(L, ObjectTranslator.sLuaNet);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_objects(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object the field is read from; a null result is reported as an
			// unknown member name.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name objects");
			}

			ObjectTranslator obj = (ObjectTranslator)o;
			// The collection is pushed as one object, so Lua receives the managed collection as a
			// single value.
			LuaScriptMgr.PushObject(L, obj.objects);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_objectsBackMap(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name objectsBackMap");
			}

			ObjectTranslator obj = (ObjectTranslator)o;
			LuaScriptMgr.PushObject(L, obj.objectsBackMap);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isValueTypeMap_s(IntPtr L)
	{
		try
		{
			// isValueTypeMap is static, so slot 1 is not read.
			LuaScriptMgr.PushObject(L, ObjectTranslator.isValueTypeMap);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_metaFunctions(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name metaFunctions");
			}

			ObjectTranslator obj = (ObjectTranslator)o;
			LuaScriptMgr.PushObject(L, obj.metaFunctions);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_assemblies(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name assemblies");
			}

			ObjectTranslator obj = (ObjectTranslator)o;
			LuaScriptMgr.PushObject(L, obj.assemblies);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sLuaNet_s(IntPtr L)
	{
		try
		{
			// The new array comes from slot 3. A value of another type makes the cast throw, which
			// the catch reports. A null from GetNetObject passes the cast and is stored as null.
			ObjectTranslator.sLuaNet = (System.String[])LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isValueTypeMap_s(IntPtr L)
	{
		try
		{
			// The value in slot 3 must be a Dictionary<int, bool>; anything else fails the cast
			// and becomes a Lua error.
			ObjectTranslator.isValueTypeMap = (System.Collections.Generic.Dictionary<int, bool>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_metaFunctions(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name metaFunctions");
			}

			ObjectTranslator obj = (ObjectTranslator)o;
			// Replaces the translator's MetaFunctions instance with the object in slot 3; slot 2
			// is not read.
			obj.metaFunctions = (MetaFunctions)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_assemblies(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name assemblies");
			}

			ObjectTranslator obj = (ObjectTranslator)o;
			// Replaces the whole assembly list with the list object in slot 3 rather than adding
			// to it.
			obj.assemblies = (System.Collections.Generic.List<System.Reflection.Assembly>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FromState_s(IntPtr L)
	{
		try
		{
			// Exactly one argument is required. It is a native state pointer carried as a number,
			// not a LuaState object.
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.IntPtr L2 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// The translator found for that pointer is pushed onto L, the state this wrapper was
			// called from.
			ObjectTranslator o = ObjectTranslator.FromState(L2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int loadAssembly_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// Forwards the pointer to the static member and pushes its int result back onto L.
			int o = ObjectTranslator.loadAssembly(arg0);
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
	static int importType_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// The same pattern as loadAssembly_s: one pointer argument in, one int result out.
			int o = ObjectTranslator.importType(arg0);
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
	static int registerTable_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// The int result of registerTable is pushed onto L as the single return value.
			int o = ObjectTranslator.registerTable(arg0);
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
	static int unregisterTable_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// The int result of unregisterTable is pushed onto L as the single return value.
			int o = ObjectTranslator.unregisterTable(arg0);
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
	static int getMethodSignature_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// The pointer in slot 1 is converted through long, as in the other static wrappers.
			int o = ObjectTranslator.getMethodSignature(arg0);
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
	static int getConstructorSignature_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// The int result of getConstructorSignature is pushed onto L as the single return
			// value.
			int o = ObjectTranslator.getConstructorSignature(arg0);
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
	static int pushError(IntPtr L)
	{
		try
		{
			// The count of three includes the translator in slot 1, followed by the state pointer
			// and the message string.
			LuaScriptMgr.CheckArgsCount(L, 3);
			ObjectTranslator obj = LuaScriptMgr.GetNetObject<ObjectTranslator>(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			int o = obj.pushError(arg0, arg1);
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
	static int ctype_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// The int result of ctype is pushed onto L as the single return value.
			int o = ObjectTranslator.ctype(arg0);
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
	static int enumFromInt_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// The int result of enumFromInt is pushed onto L as the single return value.
			int o = ObjectTranslator.enumFromInt(arg0);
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
	static int PushNewValueObject(IntPtr L)
	{
		try
		{
			// Four slots: the translator, the state pointer, any value read by GetVarObject, and
			// an int in slot 4.
			LuaScriptMgr.CheckArgsCount(L, 4);
			ObjectTranslator obj = LuaScriptMgr.GetNetObject<ObjectTranslator>(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 2);
			object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			// The number is truncated to int, so 3.7 becomes 3.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.PushNewValueObject(arg0, arg1, arg2);
			// Returns 0, so this wrapper reports no results to its Lua caller.
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetValueObject(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			ObjectTranslator obj = LuaScriptMgr.GetNetObject<ObjectTranslator>(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 2);
			// The int comes before the value here (slots 3 and 4), the reverse of
			// PushNewValueObject.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			object arg2 = LuaScriptMgr.GetVarObject(L, 4);
			obj.SetValueObject(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushCachedObject(IntPtr L)
	{
		try
		{
			// Three slots: the translator, the state pointer and an int, which the cast truncates.
			LuaScriptMgr.CheckArgsCount(L, 3);
			ObjectTranslator obj = LuaScriptMgr.GetNetObject<ObjectTranslator>(L, 1);
			IntPtr arg0 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.PushCachedObject(arg0, arg1);
			// Reports no results to the Lua caller.
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
