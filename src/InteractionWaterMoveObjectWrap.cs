/*
 * Exposes InteractionWaterMoveObject components to Lua. The regs table maps Lua method names to
 * wrapper functions, the fields table pairs each exposed field with a getter and a setter, and
 * __Register__ hands both tables to LuaScriptMgr.RegisterLib. Each field and method wrapper reads
 * the target component from Lua stack slot 1, does one field access or method call, and returns
 * the number of values it pushed back. Exceptions are caught and reported as Lua errors whose
 * message starts with "error:".
 */
using System;
using LuaInterface;

public class InteractionWaterMoveObjectWrap
{
	/// <summary>
	/// These are the Lua-visible method names: New_s points at __Create__, and GetClassType and
	/// GetClassType_s share one wrapper, so either name returns the same type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SwitchMaterialOrigin", SwitchMaterialOrigin),
		new LuaMethod("SwitchMaterialSlot0", SwitchMaterialSlot0),
		new LuaMethod("SwitchMaterialSlot1", SwitchMaterialSlot1),
		new LuaMethod("TurnOn", TurnOn),
		new LuaMethod("TurnOff", TurnOff),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};
	
	/// <summary>
	/// Each entry binds a Lua field name to its getter and setter. Exposing another field needs
	/// both wrappers and an entry here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("triggered", get_triggered, set_triggered),
		new LuaField("intervalTime", get_intervalTime, set_intervalTime),
		new LuaField("materialOrigin", get_materialOrigin, set_materialOrigin),
		new LuaField("materialSlot0", get_materialSlot0, set_materialSlot0),
		new LuaField("materialSlot1", get_materialSlot1, set_materialSlot1)
	};

	/// <summary>
	/// New_s creates no instance. It only reports an error and returns 0, so nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "InteractionWaterMoveObject class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

    /// <summary>
    /// Pushes the System.Type of the wrapped component and returns 1, because exactly one value is
    /// left for Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(InteractionWaterMoveObject));
		return 1;
	}

	/// <summary>
	/// Must run on a live Lua state before scripts use InteractionWaterMoveObject. It publishes the
	/// name, the regs and fields tables and UnityEngine.MonoBehaviour's type in one call.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "InteractionWaterMoveObject", typeof(InteractionWaterMoveObject), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// All five get_ wrappers follow this pattern. Slot 1 holds the object the field is read from,
	/// and a null there is reported as an unknown member. A value of another type makes the cast
	/// throw InvalidCastException, which the catch reports as an "error:" message. On success one
	/// value is pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_triggered(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name triggered");
			}
			
			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			LuaScriptMgr.Push(L, o.triggered);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}

	/// <summary>
	/// Follows the same steps as get_triggered, but pushes intervalTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_intervalTime(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name intervalTime");
			}
			
			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			LuaScriptMgr.Push(L, o.intervalTime);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}

	/// <summary>
	/// Pushes the Material reference held in materialOrigin. The slot-0 and slot-1 getters below do
	/// the same for their own fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_materialOrigin(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name materialOrigin");
			}
			
			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			LuaScriptMgr.Push(L, o.materialOrigin);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_materialSlot0(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name materialSlot0");
			}
			
			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			LuaScriptMgr.Push(L, o.materialSlot0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_materialSlot1(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name materialSlot1");
			}
			
			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			LuaScriptMgr.Push(L, o.materialSlot1);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}

	/// <summary>
	/// All set_ wrappers follow this pattern. Slot 1 is the target object and slot 3 is the
	/// assigned value, matching Lua's __newindex order (object, key, value) with the field name at
	/// slot 2. Setters push nothing and return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_triggered(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name triggered");
			}

			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			o.triggered = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_intervalTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name intervalTime");
			}

			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			// The Lua number is narrowed to float, so 0.1 is stored as the nearest float, about
			// 0.100000001.
			o.intervalTime = (float)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_materialOrigin(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name materialOrigin");
			}

			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			// The untyped value is cast to Material. A value of another type throws before the
			// assignment, so the field keeps its old value.
			o.materialOrigin = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_materialSlot0(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name materialSlot0");
			}

			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			o.materialSlot0 = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_materialSlot1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name materialSlot1");
			}

			InteractionWaterMoveObject o = (InteractionWaterMoveObject)obj;
			o.materialSlot1 = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The Switch* and Turn* entries share this pattern. The only argument checked for is the
	/// component itself, which Lua passes when it uses colon syntax. The matching instance method
	/// then runs with no arguments, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchMaterialOrigin(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			InteractionWaterMoveObject obj = LuaScriptMgr.GetNetObject<InteractionWaterMoveObject>(L, 1);
			obj.SwitchMaterialOrigin();
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchMaterialSlot0(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			InteractionWaterMoveObject obj = LuaScriptMgr.GetNetObject<InteractionWaterMoveObject>(L, 1);
			obj.SwitchMaterialSlot0();
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchMaterialSlot1(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			InteractionWaterMoveObject obj = LuaScriptMgr.GetNetObject<InteractionWaterMoveObject>(L, 1);
			obj.SwitchMaterialSlot1();
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// TurnOn and TurnOff use the same one-argument pattern. What they change is decided entirely
	/// inside InteractionWaterMoveObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TurnOn(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			InteractionWaterMoveObject obj = LuaScriptMgr.GetNetObject<InteractionWaterMoveObject>(L, 1);
			obj.TurnOn();
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TurnOff(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			InteractionWaterMoveObject obj = LuaScriptMgr.GetNetObject<InteractionWaterMoveObject>(L, 1);
			obj.TurnOff();
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
