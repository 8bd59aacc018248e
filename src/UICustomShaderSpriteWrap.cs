/*
 * Exposes UICustomShaderSprite to Lua with UISprite as the base type, a zero-argument constructor,
 * a read-only material property and a write-only customMaterial property. Each callback converts
 * stack values, calls the component and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class UICustomShaderSpriteWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// A null getter or setter leaves that direction unavailable, so material can only be read and
	/// customMaterial only written.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("material", get_material, null),
		new LuaField("customMaterial", null, set_customMaterial),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted. It creates a new GameObject named
			// UICustomShaderSprite, attaches the component and returns it as the single result.
			if (count == 0)
			{
				UICustomShaderSprite obj = new UnityEngine.GameObject("UICustomShaderSprite").AddComponent<UICustomShaderSprite>();
				LuaScriptMgr.Push(L, (UnityEngine.Object)obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UICustomShaderSprite.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UICustomShaderSprite));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UICustomShaderSprite", typeof(UICustomShaderSprite), regs, fields, typeof(UISprite));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_material(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name material");
			}

			UICustomShaderSprite obj = (UICustomShaderSprite)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.material);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_customMaterial(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name customMaterial");
			}

			UICustomShaderSprite obj = (UICustomShaderSprite)o;
			// The value at index 3 is cast to UnityEngine.Material, so an object of another type
			// throws and becomes a Lua error.
			obj.customMaterial = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
