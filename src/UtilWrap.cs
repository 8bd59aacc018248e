/*
 * Binds the static Util helpers to Lua under the library name Util, with MonoBehaviour as the
 * registered base type. Each entry in regs maps a Lua name to a callback that reads its arguments
 * off the Lua stack, calls the matching Util member, pushes any result and returns how many values
 * it pushed. The fields table exposes seven Util values as getters. Every callback wraps its body
 * in try/catch and turns a .NET exception into a Lua error prefixed with "error:". Random, Child
 * and Peer pick between two overloads by testing argument types in a fixed order.
 */
using System;
using UnityEngine;
using LuaInterface;
using LuaMethod = LuaInterface.LuaMethod;

public class UtilWrap
{
    public UtilWrap()
    {
    }

    /// <summary>
    /// Lua-side names carry an _s suffix; GetClassType appears twice, with and without the suffix,
    /// and both entries point at the same callback. New_s is bound to __Create__, which only raises
    /// an error, so Lua has no way to construct a Util.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("Int_s", Int_s),
        new LuaMethod("Float_s", Float_s),
        new LuaMethod("Long_s", Long_s),
        new LuaMethod("Random_s", Random_s),
        new LuaMethod("Uid_s", Uid_s),
        new LuaMethod("GetTime_s", GetTime_s),
        new LuaMethod("Child_s", Child_s),
        new LuaMethod("Peer_s", Peer_s),
        new LuaMethod("Vibrate_s", Vibrate_s),
        new LuaMethod("Encode_s", Encode_s),
        new LuaMethod("Decode_s", Decode_s),
        new LuaMethod("IsNumeric_s", IsNumeric_s),
        new LuaMethod("HashToMD5Hex_s", HashToMD5Hex_s),
        new LuaMethod("md5_s", md5_s),
        new LuaMethod("md5file_s", md5file_s),
        new LuaMethod("ClearChild_s", ClearChild_s),
        new LuaMethod("GetKey_s", GetKey_s),
        new LuaMethod("GetInt_s", GetInt_s),
        new LuaMethod("HasKey_s", HasKey_s),
        new LuaMethod("SetInt_s", SetInt_s),
        new LuaMethod("GetString_s", GetString_s),
        new LuaMethod("SetString_s", SetString_s),
        new LuaMethod("RemoveData_s", RemoveData_s),
        new LuaMethod("ClearMemory_s", ClearMemory_s),
        new LuaMethod("IsNumber_s", IsNumber_s),
        new LuaMethod("GetFileText_s", GetFileText_s),
        new LuaMethod("GetDataDir_s", GetDataDir_s),
        new LuaMethod("AppContentPath_s", AppContentPath_s),
        new LuaMethod("AddClick_s", AddClick_s),
        new LuaMethod("LuaPath_s", LuaPath_s),
        new LuaMethod("Log_s", Log_s),
        new LuaMethod("LogWarning_s", LogWarning_s),
        new LuaMethod("LogError_s", LogError_s),
		new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
    };
    /// <summary>
    /// Every field is given a getter and a null setter, so only reads are wired up; each getter
    /// reads the Util value at call time rather than caching it.
    /// </summary>
    private static LuaField[] fields = new LuaField[]{
        new LuaField("AppContentDataUri_s", get_AppContentDataUri_s, null),
        new LuaField("DataPath_s", get_DataPath_s, null),
        new LuaField("NetAvailable_s", get_NetAvailable_s, null),
        new LuaField("IsWifi_s", get_IsWifi_s, null),
        new LuaField("isLogin_s", get_isLogin_s, null),
        new LuaField("isMain_s", get_isMain_s, null),
        new LuaField("isFight_s", get_isFight_s, null),
    };

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
			// In the standard Lua API luaL_error does not return normally, so the return 0 after
			// it exists only to satisfy the compiler.
			LuaDLL.luaL_error(L, "Util class does not have a constructor function");
 
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        // Pushes the System.Type for Util as the one result, hence the return of 1.
        LuaScriptMgr.Push(L, typeof(Util));
        return 1;
    }

	
    public static void __Register__(IntPtr L)
    {
		// The callbacks in this class are private, so Lua reaches them only through the regs and
		// fields tables handed over here under the name Util.
		LuaScriptMgr.RegisterLib(L, "Util", typeof(Util), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_AppContentDataUri_s(IntPtr L)
    {
        try
        {
            // Unlike the other getters, this one goes through PushObject rather than a typed Push
            // overload.
            LuaScriptMgr.PushObject(L, Util.AppContentDataUri);

            return 1;
        }
        catch(Exception e)
        {
            // Any exception from the property read becomes a Lua error with an "error:" prefix;
            // the same catch pattern closes every callback in this class.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_DataPath_s(IntPtr L)
    {
        try
        {
            // Pushes the current value of Util.DataPath as one string result.
            LuaScriptMgr.Push(L, Util.DataPath);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_NetAvailable_s(IntPtr L)
    {
        try
        {
            // Reads Util.NetAvailable when Lua asks, so the value reflects the moment of the read.
            LuaScriptMgr.Push(L, Util.NetAvailable);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_IsWifi_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, Util.IsWifi);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_isLogin_s(IntPtr L)
    {
        try
        {
            // The three state flags isLogin, isMain and isFight follow the same shape: one Util
            // value read and pushed as a single result.
            LuaScriptMgr.Push(L, Util.isLogin);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_isMain_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, Util.isMain);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_isFight_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, Util.isFight);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Int_s(IntPtr L)
    {
        try
        {
			// Exactly one argument is expected; it is read as System.Object, so the conversion
			// rules to Int32 are entirely those of Util.Int.
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.Int32 o = Util.Int(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Float_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			// The result is a 32-bit float, so a Lua number such as 0.1 comes back after Single
			// rounding, as 0.100000001490116 when widened to double, not as the value passed in.
			System.Single o = Util.Float(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Long_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			// Same shape as Int_s, but Util.Long yields an Int64.
			System.Int64 o = Util.Long(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Random_s(IntPtr L)
    {
	    try
        {
            // lua_gettop gives the number of arguments; only two-argument calls can match either
            // branch, and any other count falls through to the invalid-arguments error.
            int count = LuaDLL.lua_gettop(L);

            // The order of checks matters: a pair that satisfies the Single test always takes this
            // branch, so the Int32 branch is reached only by pairs that fail it.
            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Single)))
            {
                System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                System.Single o = Util.Random(arg0, arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(System.Int32)))
            {
                // The cast truncates the double from GetNumber toward zero, so 2.9 would become 2
                // and -2.9 would become -2.
                System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
                System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
                System.Int32 o = Util.Random(arg0, arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else
            {
                // Reached for any count other than two, or for a pair that neither type check
                // accepts.
                LuaDLL.luaL_error(L, "invalid arguments to method: Util.Random");
                return 0;
            }
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Uid_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// One string in, one string out; whatever Uid builds from the argument is done inside
			// Util.
			System.String o = Util.Uid(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetTime_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Takes no arguments and pushes the Int64 from Util.GetTime as a single result.
			System.Int64 o = Util.GetTime();
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Child_s(IntPtr L)
    {
	    try
        {
            int count = LuaDLL.lua_gettop(L);

            // Transform is tested before GameObject, so a first argument that satisfies both
            // checks uses the Transform overload of Util.Child.
            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform), typeof(System.String)))
            {
                UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
                System.String arg1 = LuaScriptMgr.GetString(L, 2);
                UnityEngine.GameObject o = Util.Child(arg0, arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(System.String)))
            {
                // GetNetObject hands back an object; the explicit cast throws InvalidCastException
                // for a non-null value of another type, and the catch reports that as a Lua error.
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
                System.String arg1 = LuaScriptMgr.GetString(L, 2);
                UnityEngine.GameObject o = Util.Child(arg0, arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else
            {
                // Raised when the count is not two or the first argument is neither a Transform
                // nor a GameObject alongside a string.
                LuaDLL.luaL_error(L, "invalid arguments to method: Util.Child");
                return 0;
            }
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Peer_s(IntPtr L)
    {
	    try
        {
            int count = LuaDLL.lua_gettop(L);

            // Dispatch mirrors Child_s: the Transform overload is tried first, then the GameObject
            // one, each paired with a string second argument.
            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform), typeof(System.String)))
            {
                UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
                System.String arg1 = LuaScriptMgr.GetString(L, 2);
                UnityEngine.GameObject o = Util.Peer(arg0, arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(System.String)))
            {
                // Same cast as in Child_s: a value that is not a GameObject throws here and ends
                // as a Lua error.
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
                System.String arg1 = LuaScriptMgr.GetString(L, 2);
                UnityEngine.GameObject o = Util.Peer(arg0, arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: Util.Peer");
                return 0;
            }
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Vibrate_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Nothing is pushed, so returning 0 gives the Lua caller no values.
			Util.Vibrate();
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Encode_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Encode and Decode each take a single string and push back the string Util returns;
			// the transformation itself is in Util.
			System.String o = Util.Encode(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Decode_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String o = Util.Decode(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int IsNumeric_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Pushes the Boolean from Util.IsNumeric; IsNumber_s further down is a separate
			// binding to a different Util member.
			System.Boolean o = Util.IsNumeric(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int HashToMD5Hex_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// HashToMD5Hex, md5 and md5file all pass one string to Util and push back its string
			// result; for md5file the argument goes to Util unchanged as given by Lua.
			System.String o = Util.HashToMD5Hex(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int md5_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String o = Util.md5(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int md5file_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String o = Util.md5file(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int ClearChild_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The single argument is read as a Transform; no value is pushed back, so Lua receives
			// nothing.
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			Util.ClearChild(arg0);
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetKey_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// GetKey, GetInt, HasKey and GetString each take one string key and push a single
			// value of the type their Util method returns.
			System.String o = Util.GetKey(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetInt_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Int32 o = Util.GetInt(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int HasKey_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Boolean o = Util.HasKey(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetInt_s(IntPtr L)
    {
        try
        {
			// Two arguments, a string key and a number; the cast truncates the number, so
			// SetInt("k", 7.8) passes 7 to Util.SetInt.
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			Util.SetInt(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetString_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String o = Util.GetString(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetString_s(IntPtr L)
    {
        try
        {
			// Both arguments are read as strings; no result is pushed.
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			Util.SetString(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int RemoveData_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Takes only the key and pushes nothing back.
			Util.RemoveData(arg0);
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int ClearMemory_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Takes no arguments; Util.ClearMemory runs and the call returns no values to Lua.
			Util.ClearMemory();
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int IsNumber_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Separate from IsNumeric_s; both pass a string and push a Boolean, and any difference
			// between them lies in Util.
			System.Boolean o = Util.IsNumber(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetFileText_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The argument goes to Util.GetFileText as given, and its string result is pushed as
			// one value.
			System.String o = Util.GetFileText(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetDataDir_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 0);
			// GetDataDir and AppContentPath take no arguments and each push one string from Util.
			System.String o = Util.GetDataDir();
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int AppContentPath_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 0);
			System.String o = Util.AppContentPath();
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int AddClick_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The first argument must be a GameObject or the cast throws; the second is read as a
			// plain object and passed through unchanged, so any Lua value Util.AddClick accepts
			// can be handed over.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			Util.AddClick(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int LuaPath_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// One string in, one string out; the path itself is built by Util.LuaPath.
			System.String o = Util.LuaPath(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Log_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Log, LogWarning and LogError each take exactly one string and return no values to
			// Lua.
			Util.Log(arg0);
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int LogWarning_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			Util.LogWarning(arg0);
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int LogError_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			Util.LogError(arg0);
			return 0;
		}
		catch (Exception e)
		{
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
		}
    }
}
