/*
 * Exposes LuaInterface.ProxyType, which is built from a System.Type, to Lua under the name
 * ProxyType. It offers reflection queries for fields, members, methods and properties, plus
 * InvokeMember and the read-only UnderlyingSystemType. Each reflection callback expects the
 * ProxyType instance in slot 1, reads a name and binding flags after it, calls the ProxyType
 * member of the same name and pushes the result. Single reflection objects go through PushObject,
 * arrays through PushArray, and InvokeMember's untyped return value through PushVarObject. C#
 * exceptions become Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class ProxyTypeWrap
{
    /// <summary>
    /// Method table; GetMethod and GetProperty each cover two overloads, chosen by argument count
    /// inside the callback.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("GetField", GetField),
        new LuaMethod("GetFields", GetFields),
        new LuaMethod("GetMember", GetMember),
        new LuaMethod("GetMembers", GetMembers),
        new LuaMethod("GetMethod", GetMethod),
        new LuaMethod("GetMethods", GetMethods),
        new LuaMethod("GetProperty", GetProperty),
        new LuaMethod("GetProperties", GetProperties),
        new LuaMethod("InvokeMember", InvokeMember),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
		new LuaMethod("__tostring", Lua_ToString),
    };

    /// <summary>
    /// UnderlyingSystemType is the only field, and its setter is null, so scripts can read it but
    /// have no setter for it.
    /// </summary>
    static LuaField[] fields = new LuaField[]
    {
        new LuaField("UnderlyingSystemType", get_UnderlyingSystemType, null),
    };

    /// <summary>
    /// Accepts exactly one argument, a System.Type read with GetTypeObject, wraps it in a new
    /// ProxyType and pushes it; any other count raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 1);
                LuaInterface.ProxyType obj = new LuaInterface.ProxyType(arg0);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: LuaInterface.ProxyType.New");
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
    /// Pushes typeof(ProxyType) and is registered under both GetClassType and GetClassType_s.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(LuaInterface.ProxyType));
        return 1;
    }

    /// <summary>
    /// Registers the ProxyType library with System.Object as its base type; scripts can reach
    /// ProxyType only after this call.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "ProxyType", typeof(LuaInterface.ProxyType), regs, fields, typeof(System.Object));
    }

    /// <summary>
    /// Reads the ProxyType from slot 1, raising "unknown member name" if that yields null, and
    /// pushes its UnderlyingSystemType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_UnderlyingSystemType(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name UnderlyingSystemType");
            }

            LuaInterface.ProxyType obj = (LuaInterface.ProxyType)o;
            LuaScriptMgr.Push(L, obj.UnderlyingSystemType);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

	/// <summary>
	/// Backs __tostring, so tostring on a ProxyType in Lua shows its ToString text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		try
		{
			LuaInterface.ProxyType obj = (LuaInterface.ProxyType)LuaScriptMgr.GetNetObject(L, 1);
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
    /// Expects exactly three arguments: the instance, the field name and the binding flags.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetField(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            // Lua passes the flags as a number, which is cast to int (dropping any fraction) and
            // then to BindingFlags. For example, 20 gives Instance (4) plus Public (16).
            System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 3);
            System.Reflection.FieldInfo o = obj.GetField(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Like GetField but without a name; the resulting FieldInfo array goes to Lua through
    /// PushArray.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFields(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
            System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 2);
            System.Reflection.FieldInfo[] o = obj.GetFields(arg0);
            LuaScriptMgr.PushArray(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// A member name can match several members, so unlike GetField the result is an array pushed
    /// with PushArray.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMember(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 3);
            System.Reflection.MemberInfo[] o = obj.GetMember(arg0, arg1);
            LuaScriptMgr.PushArray(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Takes two arguments, the instance and the flags, and pushes the MemberInfo array returned
    /// for those flags.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMembers(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
            System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 2);
            System.Reflection.MemberInfo[] o = obj.GetMembers(arg0);
            LuaScriptMgr.PushArray(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Picks the overload by argument count. Three arguments look up by name and flags. Six add a
    /// Binder in slot 4, a Type array of parameter types in slot 5 and a ParameterModifier array in
    /// slot 6 to choose among overloads. Any other count raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMethod(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 3);
                System.Reflection.MethodInfo o = obj.GetMethod(arg0, arg1);
                LuaScriptMgr.PushObject(L, o);
                return 1;
            }
            else if (count == 6)
            {
                LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 3);
                // The Binder is cast from whatever object sits in slot 4; a value of another type
                // makes the cast throw, and it is reported as a Lua error.
                System.Reflection.Binder arg2 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 4);
                System.Type[] arg3 = LuaScriptMgr.GetArrayObject<System.Type>(L, 5);
                System.Reflection.ParameterModifier[] arg4 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 6);
                System.Reflection.MethodInfo o = obj.GetMethod(arg0, arg1, arg2, arg3, arg4);
                LuaScriptMgr.PushObject(L, o);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: ProxyType.GetMethod");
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
    /// Takes the instance and the flags; the MethodInfo array is pushed with PushArray.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMethods(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
            System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 2);
            System.Reflection.MethodInfo[] o = obj.GetMethods(arg0);
            LuaScriptMgr.PushArray(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Same count-based choice as GetMethod, but with three or seven arguments. In the longer form,
    /// slots 4 to 7 hold the Binder, the property's Type, the index parameter types and their
    /// modifiers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetProperty(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 3);
                System.Reflection.PropertyInfo o = obj.GetProperty(arg0, arg1);
                LuaScriptMgr.PushObject(L, o);
                return 1;
            }
            else if (count == 7)
            {
                LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 3);
                System.Reflection.Binder arg2 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 4);
                System.Type arg3 = LuaScriptMgr.GetTypeObject(L, 5);
                System.Type[] arg4 = LuaScriptMgr.GetArrayObject<System.Type>(L, 6);
                System.Reflection.ParameterModifier[] arg5 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 7);
                System.Reflection.PropertyInfo o = obj.GetProperty(arg0, arg1, arg2, arg3, arg4, arg5);
                LuaScriptMgr.PushObject(L, o);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: ProxyType.GetProperty");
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
    /// Takes the instance and the flags; the PropertyInfo array is pushed with PushArray.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetProperties(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
            System.Reflection.BindingFlags arg0 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 2);
            System.Reflection.PropertyInfo[] o = obj.GetProperties(arg0);
            LuaScriptMgr.PushArray(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Requires exactly nine arguments, which map in order onto the eight parameters of
    /// ProxyType.InvokeMember after the instance. They are the member name, flags, Binder, target
    /// object, argument array, modifiers, CultureInfo and named-parameter names.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InvokeMember(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 9);
            LuaInterface.ProxyType obj = LuaScriptMgr.GetNetObject<LuaInterface.ProxyType>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            System.Reflection.BindingFlags arg1 = (System.Reflection.BindingFlags)(int)LuaScriptMgr.GetNumber(L, 3);
            System.Reflection.Binder arg2 = (System.Reflection.Binder)LuaScriptMgr.GetNetObject(L, 4);
            System.Object arg3 = LuaScriptMgr.GetVarObject(L, 5);
            System.Object[] arg4 = LuaScriptMgr.GetArrayObject<System.Object>(L, 6);
            System.Reflection.ParameterModifier[] arg5 = LuaScriptMgr.GetArrayObject<System.Reflection.ParameterModifier>(L, 7);
            System.Globalization.CultureInfo arg6 = (System.Globalization.CultureInfo)LuaScriptMgr.GetNetObject(L, 8);
            string[] arg7 = LuaScriptMgr.GetArrayString(L, 9);
            System.Object o = obj.InvokeMember(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
            // The invoked member's return type is only known at run time, so PushVarObject pushes
            // it as the single result.
            LuaScriptMgr.PushVarObject(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }
}
