/*
 * Exposes the SpriteObject component to Lua in the same way as the other wrappers: RegisterLib
 * installs the Init method, the atlas and spriteName properties and the class-type helpers, with
 * MonoBehaviour as the base type. Accessors read the instance from stack slot 1, and setters also
 * read the new value from slot 3. Exceptions become Lua errors prefixed with "error:".
 * Construction from Lua always fails, so instances reach Lua by other means.
 */
using System;
using LuaInterface;
public class SpriteObjectWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Init", Init),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("atlas", get_atlas, set_atlas),
		new LuaField("spriteName", get_spriteName, set_spriteName),
	};

	/// <summary>
	/// Always raises a Lua error, because SpriteObject offers no constructor to Lua; it returns 0
	/// with nothing pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "SpriteObject class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(SpriteObject));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SpriteObject", typeof(SpriteObject), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	// get property atlas
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atlas(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name atlas");
			}
			SpriteObject v = (SpriteObject)o;
			LuaScriptMgr.Push(L, v.atlas);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// get property spriteName
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spriteName(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}
			SpriteObject v = (SpriteObject)o;
			LuaScriptMgr.Push(L, v.spriteName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// set property atlas
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atlas(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name atlas");
			}
			SpriteObject v = (SpriteObject)o;
			// Casts the object in slot 3 to UIAtlas; a value of any other type throws and is
			// reported as a Lua error through the catch.
			v.atlas = (UIAtlas)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	// set property spriteName
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spriteName(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}
			SpriteObject v = (SpriteObject)o;
			v.spriteName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Instance method: the one counted argument is the SpriteObject itself in slot 1, and nothing
	/// is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The generic GetNetObject fetches the instance already typed as SpriteObject, so no
			// explicit cast is needed.
			SpriteObject obj = LuaScriptMgr.GetNetObject<SpriteObject>(L, 1);
			obj.Init();
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}
}
