/*
 * Exposes Unity's TerrainCollider component to Lua: a constructor that creates a new GameObject
 * carrying the component, a type query, and a read-write terrainData property, all registered with
 * Collider passed as the base type. The property handlers find their target component at stack
 * slot 1.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TerrainColliderWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
	};

    static LuaField[] fields = new LuaField[]
	{
		new LuaField("terrainData", get_terrainData, set_terrainData),
	};

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // With no arguments, a new GameObject named TerrainCollider is created and the
                // component is added to it; the component, not the GameObject, is pushed, and with
                // Push rather than PushObject.
                TerrainCollider obj = new GameObject("TerrainCollider").AddComponent<TerrainCollider>();
                LuaScriptMgr.Push(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.TerrainCollider.New");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
		LuaScriptMgr.Push(L, typeof(TerrainCollider));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TerrainCollider", typeof(TerrainCollider), regs, fields, typeof(Collider));
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_terrainData(IntPtr L)
    {
        try
        {
			// Slot 1 holds the object whose property is read; when none is found, an
			// unknown-member error is raised before the cast.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
				LuaDLL.luaL_error(L, "unknown member name terrainData");
			}
			TerrainCollider obj = (TerrainCollider)o;
			LuaScriptMgr.Push(L, obj.terrainData);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }	
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_terrainData(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
				LuaDLL.luaL_error(L, "unknown member name terrainData");
			}
			TerrainCollider obj = (TerrainCollider)o;
			// The new value is taken from slot 3 and cast to TerrainData, so a non-TerrainData
			// object makes the cast throw and turns into a Lua error; the setter pushes nothing
			// and returns 0.
			obj.terrainData = (TerrainData)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
}
