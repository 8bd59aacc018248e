/*
 * Exposes PropertyReference to Lua scripts. The regs table maps Lua method names to static
 * callbacks, and the fields table maps member names to getter and setter callbacks. __Register__
 * hands both tables to LuaScriptMgr.RegisterLib under the name PropertyReference. Each callback
 * reads its arguments from the Lua stack by slot, with the instance in slot 1, calls the matching
 * PropertyReference member, pushes any result and returns the number of values pushed. Exceptions
 * on the C# side are caught and raised as Lua errors prefixed with "error:", so a failure surfaces
 * in the calling script.
 */
using System;
using LuaInterface;

public class PropertyReferenceWrap
{
    /// <summary>
    /// Method table passed to RegisterLib; New_s is backed by __Create__, and the same class-type
    /// callback is listed under both GetClassType and GetClassType_s.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("GetPropertyType", GetPropertyType),
        new LuaMethod("Set", Set),
        new LuaMethod("Clear", Clear),
        new LuaMethod("Reset", Reset),
        new LuaMethod("Get", Get),
        new LuaMethod("Convert_s", Convert_s),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
		new LuaMethod("__tostring", Lua_ToString),
    };

    /// <summary>
    /// target and name get both a getter and a setter, while isValid and isEnabled pass null as the
    /// setter, so scripts can read them but have no setter to assign through.
    /// </summary>
    static LuaField[] fields = new LuaField[]
    {
        new LuaField("target", get_target, set_target),
        new LuaField("name", get_name, set_name),
        new LuaField("isValid", get_isValid, null),
        new LuaField("isEnabled", get_isEnabled, null),
    };

    /// <summary>
    /// Chooses the constructor by argument count. No arguments builds an empty reference. Two
    /// arguments read a Component from slot 1 and a member name string from slot 2. Any other count
    /// raises a Lua error. On success one object is pushed and 1 is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                PropertyReference obj = new PropertyReference();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                UnityEngine.Component arg0 = (UnityEngine.Component)LuaScriptMgr.GetNetObject(L, 1);
                string arg1 = LuaScriptMgr.GetString(L, 2);
                PropertyReference obj = new PropertyReference(arg0, arg1);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                // luaL_error raises a Lua error, so control is not expected to reach the return 0
                // that follows.
                LuaDLL.luaL_error(L, "invalid arguments to method: PropertyReference.New");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Pushes the System.Type of PropertyReference; it only pushes a constant, so it has no try
    /// block.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(PropertyReference));
        return 1;
    }

    /// <summary>
    /// Scripts can reach PropertyReference only after this runs on their lua_State; System.Object
    /// is given as the base type.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "PropertyReference", typeof(PropertyReference), regs, fields, typeof(System.Object));
    }

    /// <summary>
    /// Field getter: slot 1 holds the wrapped object, a null there raises "unknown member name",
    /// and the target value is pushed as one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_target(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name target");
            }

            PropertyReference obj = (PropertyReference)o;
            LuaScriptMgr.Push(L, obj.target);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Same pattern as get_target, pushing the name string instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_name(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name name");
            }

            PropertyReference obj = (PropertyReference)o;
            LuaScriptMgr.Push(L, obj.name);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Read-only field getter pushing the isValid value of the instance in slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isValid(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name isValid");
            }

            PropertyReference obj = (PropertyReference)o;
            LuaScriptMgr.Push(L, obj.isValid);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Read-only field getter pushing the isEnabled value of the instance in slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isEnabled(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name isEnabled");
            }

            PropertyReference obj = (PropertyReference)o;
            LuaScriptMgr.Push(L, obj.isEnabled);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Field setter: the object is in slot 1 and the new value in slot 3, matching the object, key,
    /// value order of a Lua __newindex call. The value is cast to UnityEngine.Component, and 0
    /// results are returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_target(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name target");
            }

            PropertyReference obj = (PropertyReference)o;
            // A value that is not a Component makes the cast throw, and the catch turns that into
            // a Lua error.
            obj.target = (UnityEngine.Component)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Same setter layout as set_target; the string in slot 3 becomes the new name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_name(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name name");
            }

            PropertyReference obj = (PropertyReference)o;
            obj.name = LuaScriptMgr.GetString(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

	/// <summary>
	/// Backs the __tostring metamethod, so tostring or print on a PropertyReference in Lua shows
	/// its ToString text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		try
		{
			PropertyReference obj = (PropertyReference)LuaScriptMgr.GetNetObject(L, 1);
			LuaScriptMgr.Push(L, obj.ToString());
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}


    /// <summary>
    /// Takes exactly one argument, the instance, and pushes the System.Type returned by
    /// GetPropertyType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetPropertyType(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            PropertyReference obj = LuaScriptMgr.GetNetObject<PropertyReference>(L, 1);
            System.Type o = obj.GetPropertyType();
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Overloaded by argument count. With two arguments, slot 2 is read as an untyped value, and
    /// the bool from Set(object) goes back to Lua. With three arguments, slot 2 is a Component and
    /// slot 3 a member name; that overload returns nothing, so 0 results are pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Set(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                PropertyReference obj = LuaScriptMgr.GetNetObject<PropertyReference>(L, 1);
                object arg0 = LuaScriptMgr.GetVarObject(L, 2);
                bool o = obj.Set(arg0);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 3)
            {
                PropertyReference obj = LuaScriptMgr.GetNetObject<PropertyReference>(L, 1);
                UnityEngine.Component arg0 = (UnityEngine.Component)LuaScriptMgr.GetNetObject(L, 2);
                string arg1 = LuaScriptMgr.GetLuaString(L, 3);
                obj.Set(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: PropertyReference.Set");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Takes only the instance and calls Clear; nothing is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            PropertyReference obj = LuaScriptMgr.GetNetObject<PropertyReference>(L, 1);
            obj.Clear();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Takes only the instance and calls Reset; nothing is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            PropertyReference obj = LuaScriptMgr.GetNetObject<PropertyReference>(L, 1);
            obj.Reset();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Get returns a System.Object whose type is only known at run time, so PushVarObject pushes it
    /// rather than a typed Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Get(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            PropertyReference obj = LuaScriptMgr.GetNetObject<PropertyReference>(L, 1);
            System.Object o = obj.Get();
            LuaScriptMgr.PushVarObject(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Dispatches to three static Convert overloads. The Type,Type check comes first because a Type
    /// is also a System.Object and would pass the Object,Type check. With the order swapped, two
    /// Type arguments would reach Convert(object, Type) instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Convert_s(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Type), typeof(System.Type)))
            {
                System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 1);
                System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 2);
                bool o = PropertyReference.Convert(arg0, arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Object), typeof(System.Type)))
            {
                System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
                System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 2);
                bool o = PropertyReference.Convert(arg0, arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 3)
            {
                System.Object arg0 = LuaScriptMgr.GetNetObject(L, 1);
                System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 2);
                System.Type arg2 = LuaScriptMgr.GetTypeObject(L, 3);
                // Convert takes arg0 by ref, so two results go back: the bool first, then arg0 as
                // it stands after the call.
                bool o = PropertyReference.Convert(ref arg0, arg1, arg2);
                LuaScriptMgr.Push(L, o);
                LuaScriptMgr.PushVarObject(L, arg0);
                return 2;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: PropertyReference.Convert");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
}
