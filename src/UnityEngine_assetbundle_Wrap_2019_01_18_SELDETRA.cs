/*
 * Exposes Unity's AssetBundleCreateRequest and AssetBundleRequest to Lua scripts through two
 * wrapper classes with the same layout. Each class lists its Lua-callable functions in regs and
 * its properties in fields. Its __Register__ passes both tables to LuaScriptMgr.RegisterLib under
 * the Unity type's name, with AsyncOperation as the base type. Every callback takes the Lua state
 * pointer and returns how many values it pushed onto the Lua stack. Property getters read the
 * wrapped instance from stack slot 1 and push one property value back.
 */
using System;
using LuaInterface;

public class AssetBundleCreateRequestWrap
{
    /// <summary>
    /// New_s is bound to the zero-argument constructor, and the same type-returning callback is
    /// registered under both GetClassType and GetClassType_s.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", __Create__),
  		new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__)
    };

    /// <summary>
    /// The null setter makes assetBundle read-only from Lua.
    /// </summary>
    static LuaField[] fields = new LuaField[]
    {
        new LuaField("assetBundle", get_assetBundle, null),
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {		
        try
        {
            // The argument count picks the overload: only a call with no arguments builds an
            // object, and any other count is reported as a Lua error.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                UnityEngine.AssetBundleCreateRequest obj = new UnityEngine.AssetBundleCreateRequest();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.AssetBundleCreateRequest.New");
            }            
        }
        catch (Exception e)
        {
			// Exceptions are caught here rather than left to cross into Lua, and are reported as a
			// Lua error that carries the exception message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }        

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(UnityEngine.AssetBundleCreateRequest));
        return 1;
    }    

	public static void __Register__(IntPtr L)
	{		
    	LuaScriptMgr.RegisterLib(L, "AssetBundleCreateRequest", typeof(UnityEngine.AssetBundleCreateRequest), regs, fields, typeof(UnityEngine.AsyncOperation));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_assetBundle(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the instance whose property is being read.
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name assetBundle");
			}

			// If slot 1 holds an object of another type, this cast throws, and the catch below
			// reports it as a Lua error.
			UnityEngine.AssetBundleCreateRequest obj = (UnityEngine.AssetBundleCreateRequest)o;

            LuaScriptMgr.Push(L, obj.assetBundle);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
}

public class AssetBundleRequestWrap
{
    /// <summary>
    /// Same layout as AssetBundleCreateRequestWrap, but for AssetBundleRequest, whose only exposed
    /// property is the read-only asset.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", __Create__),
  		new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__)
    };

    static LuaField[] fields = new LuaField[]
    {
        new LuaField("asset", get_asset, null),
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {		
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                UnityEngine.AssetBundleRequest obj = new UnityEngine.AssetBundleRequest();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.AssetBundleRequest.New");
            }            
        }
        catch (Exception e)
        {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }        

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(UnityEngine.AssetBundleRequest));
        return 1;
    }    

	public static void __Register__(IntPtr L)
	{		
    	// AsyncOperation is again given as the base type.
    	LuaScriptMgr.RegisterLib(L, "AssetBundleRequest", typeof(UnityEngine.AssetBundleRequest), regs, fields, typeof(UnityEngine.AsyncOperation));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_asset(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name asset");
			}

			UnityEngine.AssetBundleRequest obj = (UnityEngine.AssetBundleRequest)o;

            // Pushes the loaded asset as the single value returned to Lua.
            LuaScriptMgr.Push(L, obj.asset);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
}
