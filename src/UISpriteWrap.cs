/*
 * Exposes NGUI's UISprite component to Lua scripts through LuaScriptMgr by pairing Lua names with
 * static C# callbacks. __Register__ hands the regs method table and the fields accessor table to
 * RegisterLib, with UIBasicSprite as the base type. Each callback takes a raw Lua state, reads its
 * arguments from fixed stack slots and pushes its results. It returns how many values it pushed.
 * Any managed exception is caught and raised again as a Lua error whose message starts with
 * "error:".
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class UISpriteWrap
{
	public UISpriteWrap() {}
	/// <summary>
	/// Method table seen by Lua. "New_s" is bound to the constructor callback. "GetClassType" and
	/// "GetClassType_s" share one function, so both names give the same result.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetAtlasSprite", GetAtlasSprite),
		new LuaMethod("MakePixelPerfect", MakePixelPerfect),
		new LuaMethod("OnFill", OnFill),
		new LuaMethod("New_s", _CreateUISprite),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};

	/// <summary>
	/// Each entry pairs a Lua member name with a getter and an optional setter. A null setter makes
	/// that member read-only from Lua, which covers material, isValid, border, pixelSize, minWidth,
	/// minHeight, drawingDimensions and premultipliedAlpha. Renaming a UISprite member means
	/// changing both the string here and the accessor body.
	/// </summary>
	static LuaField[] fields = new LuaField[] 
	{
		new LuaField("useMutiAtlas", get_useMutiAtlas, set_useMutiAtlas),
		new LuaField("material", get_material, null),
		new LuaField("atlas", get_atlas, set_atlas),
		new LuaField("spriteName", get_spriteName, set_spriteName),
		new LuaField("isValid", get_isValid, null),
		new LuaField("border", get_border, null),
		new LuaField("pixelSize", get_pixelSize, null),
		new LuaField("minWidth", get_minWidth, null),
		new LuaField("minHeight", get_minHeight, null),
		new LuaField("drawingDimensions", get_drawingDimensions, null),
		new LuaField("premultipliedAlpha", get_premultipliedAlpha, null),
	};

	/// <summary>
	/// Only a call with an empty Lua stack creates anything. It builds a new GameObject named
	/// "UISprite", adds the component, and pushes the component as the single result. One or more
	/// arguments raise the "invalid arguments" Lua error instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUISprite(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UISprite obj = new GameObject("UISprite").AddComponent<UISprite>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UISprite.New");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of UISprite as one result. It reads no arguments, so any arguments
	/// passed are ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UISprite));
		return 1;
	}

	/// <summary>
	/// Must run against a live Lua state before scripts refer to UISprite. The last argument names
	/// UIBasicSprite as the base type given to RegisterLib.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISprite", typeof(UISprite), regs, fields, typeof(UIBasicSprite));
	}

	/// <summary>
	/// Every get_ callback below follows this shape. Stack index 1 holds the sprite, the member
	/// value is pushed, and 1 is returned. If an exception occurs, a Lua error is raised and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useMutiAtlas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// A null result means index 1 did not resolve to a mapped C# object. The error names
			// the member that was being read.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name useMutiAtlas");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.useMutiAtlas);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_material(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name material");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.material);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_atlas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name atlas");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.atlas);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spriteName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.spriteName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isValid(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isValid");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.isValid);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_border(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name border");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.border);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pixelSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pixelSize");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.pixelSize);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minWidth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minWidth");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.minWidth);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minHeight");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.minHeight);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_drawingDimensions(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name drawingDimensions");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.drawingDimensions);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_premultipliedAlpha(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name premultipliedAlpha");
			}

			UISprite obj = (UISprite)o;
			LuaScriptMgr.Push(L, obj.premultipliedAlpha);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Every set_ callback below reads the target from index 1 and the new value from index 3;
	/// index 2 is never read. These callbacks return 0 on every path because an assignment yields
	/// no Lua results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useMutiAtlas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name useMutiAtlas");
			}

			UISprite obj = (UISprite)o;
			obj.useMutiAtlas = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_atlas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name atlas");
			}

			UISprite obj = (UISprite)o;
			// The value at index 3 is cast to UIAtlas. A value of another type throws
			// InvalidCastException, which the catch turns into an "error:" Lua error, leaving
			// atlas unchanged.
			obj.atlas = (UIAtlas)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}

			UISprite obj = (UISprite)o;
			obj.spriteName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// CheckArgsCount requires exactly one stack value: the sprite itself, as passed by a
	/// method-style call. The returned UISpriteData is pushed with PushObject rather than Push, and
	/// the callback returns one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAtlasSprite(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISprite obj = LuaScriptMgr.GetNetObject<UISprite>(L, 1);
			UISpriteData o = obj.GetAtlasSprite();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	
		return 0;
	}
	
	/// <summary>
	/// Takes only the sprite and pushes nothing. The sprite recomputes its own size, so the 0
	/// return is expected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakePixelPerfect(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UISprite obj = LuaScriptMgr.GetNetObject<UISprite>(L, 1);
			obj.MakePixelPerfect();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	
		return 0;
	}
	
	/// <summary>
	/// Requires exactly four stack values: the sprite, then BetterList instances of Vector3,
	/// Vector2 and Color32 at indices 2, 3 and 4. They are passed to OnFill in that order. A wrong
	/// type at any index throws InvalidCastException before OnFill runs, so no list is touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnFill(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UISprite obj = LuaScriptMgr.GetNetObject<UISprite>(L, 1);
			BetterList<UnityEngine.Vector3> arg0 = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<UnityEngine.Vector2> arg1 = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			BetterList<UnityEngine.Color32> arg2 = (BetterList<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 4);
			obj.OnFill(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	
		return 0;
	}
}
