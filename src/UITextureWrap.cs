/*
 * Binds the UITexture widget into Lua under the name UITexture, with UIBasicSprite passed as its
 * base type. Unlike the other components here, it can be created from Lua: New_s with no arguments
 * builds a new GameObject carrying a UITexture. Field getters push the member's value from the
 * object in stack slot 1. Setters read the new value from slot 3 and convert it by the member's
 * type: object casts, Vector4, boolean, string, or an unboxed Rect. Methods check their exact
 * argument count, and every callback except GetClassType turns .NET exceptions into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UITextureWrap
{
	/// <summary>
	/// MakePixelPerfect and OnFill forward to the widget. New_s creates one, and both GetClassType
	/// names share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("MakePixelPerfect", new LuaCSFunction(UITextureWrap.MakePixelPerfect)),
		new LuaMethod("OnFill", new LuaCSFunction(UITextureWrap.OnFill)),
		new LuaMethod("New_s", new LuaCSFunction(UITextureWrap._CreateUITexture)),
		new LuaMethod("GetClassType", new LuaCSFunction(UITextureWrap.GetClassType)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(UITextureWrap.GetClassType))
	};

	/// <summary>
	/// Nine properties are listed. premultipliedAlpha and drawingDimensions have null setters, so
	/// Lua can only read them; the other seven are read-write.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("mainTexture", new LuaCSFunction(UITextureWrap.get_mainTexture), new LuaCSFunction(UITextureWrap.set_mainTexture)),
		new LuaField("material", new LuaCSFunction(UITextureWrap.get_material), new LuaCSFunction(UITextureWrap.set_material)),
		new LuaField("shader", new LuaCSFunction(UITextureWrap.get_shader), new LuaCSFunction(UITextureWrap.set_shader)),
		new LuaField("premultipliedAlpha", new LuaCSFunction(UITextureWrap.get_premultipliedAlpha), null),
		new LuaField("border", new LuaCSFunction(UITextureWrap.get_border), new LuaCSFunction(UITextureWrap.set_border)),
		new LuaField("uvRect", new LuaCSFunction(UITextureWrap.get_uvRect), new LuaCSFunction(UITextureWrap.set_uvRect)),
		new LuaField("drawingDimensions", new LuaCSFunction(UITextureWrap.get_drawingDimensions), null),
		new LuaField("fixedAspect", new LuaCSFunction(UITextureWrap.get_fixedAspect), new LuaCSFunction(UITextureWrap.set_fixedAspect)),
		new LuaField("spriteName", new LuaCSFunction(UITextureWrap.get_spriteName), new LuaCSFunction(UITextureWrap.set_spriteName))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUITexture(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments on the stack. Only an empty call is
			// accepted: UITexture.New_s() pushes a new widget and returns 1, while a call with any
			// argument raises invalid arguments.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				// The new GameObject is named UITexture, and the component added to it is the
				// object pushed to Lua.
				UITexture obj = new GameObject("UITexture").AddComponent<UITexture>();
				LuaScriptMgr.Push(L, obj);
				result = 1;
				return result;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: UITexture.New");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
			return result;
		}
		// Reached only after the invalid-arguments error, so no value is reported to Lua on that
		// path.
		result = 0;
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type of UITexture as one result, with no arguments read and no
		// try/catch.
		LuaScriptMgr.Push(L, typeof(UITexture));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registers UITexture with UIBasicSprite as its base type. Callbacks are reachable from
		// scripts in this state only after this call.
		LuaScriptMgr.RegisterLib(L, "UITexture", typeof(UITexture), UITextureWrap.regs, UITextureWrap.fields, typeof(UIBasicSprite));
	}

	/// <summary>
	/// Getter pattern for every get_ below. A null slot-1 object raises an error naming the member;
	/// otherwise the object is cast to UITexture, the value is pushed, and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mainTexture(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mainTexture");
			}
			UITexture uITexture = (UITexture)luaObject;
			LuaScriptMgr.Push(L, uITexture.mainTexture);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_material(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name material");
			}
			UITexture uITexture = (UITexture)luaObject;
			LuaScriptMgr.Push(L, uITexture.material);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shader(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name shader");
			}
			UITexture uITexture = (UITexture)luaObject;
			LuaScriptMgr.Push(L, uITexture.shader);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_premultipliedAlpha(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name premultipliedAlpha");
			}
			UITexture uITexture = (UITexture)luaObject;
			// Read-only from Lua, since the fields table gives premultipliedAlpha no setter.
			LuaScriptMgr.Push(L, uITexture.premultipliedAlpha);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_border(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name border");
			}
			UITexture uITexture = (UITexture)luaObject;
			LuaScriptMgr.Push(L, uITexture.border);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uvRect(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uvRect");
			}
			UITexture uITexture = (UITexture)luaObject;
			// uvRect is a Rect and goes out through PushValue. set_uvRect expects the same Rect
			// back as a boxed .NET object.
			LuaScriptMgr.PushValue(L, uITexture.uvRect);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_drawingDimensions(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name drawingDimensions");
			}
			UITexture uITexture = (UITexture)luaObject;
			// Read-only from Lua, since the fields table gives drawingDimensions no setter.
			LuaScriptMgr.Push(L, uITexture.drawingDimensions);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fixedAspect(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedAspect");
			}
			UITexture uITexture = (UITexture)luaObject;
			LuaScriptMgr.Push(L, uITexture.fixedAspect);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spriteName(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}
			UITexture uITexture = (UITexture)luaObject;
			LuaScriptMgr.Push(L, uITexture.spriteName);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter pattern for every set_ below: the target is in slot 1, the new value is read from
	/// slot 3, and 0 is returned. Here the slot-3 object is cast to Texture, and a value of another
	/// type throws and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mainTexture(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mainTexture");
			}
			UITexture uITexture = (UITexture)luaObject;
			uITexture.mainTexture = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_material(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name material");
			}
			UITexture uITexture = (UITexture)luaObject;
			uITexture.material = (Material)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shader(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name shader");
			}
			UITexture uITexture = (UITexture)luaObject;
			uITexture.shader = (Shader)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_border(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name border");
			}
			UITexture uITexture = (UITexture)luaObject;
			// border is read from slot 3 with GetVector4 rather than cast from a plain object.
			uITexture.border = LuaScriptMgr.GetVector4(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uvRect(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uvRect");
			}
			UITexture uITexture = (UITexture)luaObject;
			// This cast unboxes, so slot 3 must hold a boxed Rect. Any other object throws
			// InvalidCastException, and null throws NullReferenceException; both become Lua errors
			// through the catch.
			uITexture.uvRect = (Rect)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fixedAspect(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fixedAspect");
			}
			UITexture uITexture = (UITexture)luaObject;
			// The new value is read with GetBoolean.
			uITexture.fixedAspect = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spriteName(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}
			UITexture uITexture = (UITexture)luaObject;
			// The new value is read with GetString and assigned directly.
			uITexture.spriteName = LuaScriptMgr.GetString(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MakePixelPerfect(IntPtr L)
	{
		int result;
		try
		{
			// The only required argument is the target itself, as texture:MakePixelPerfect()
			// supplies it. Nothing is pushed back.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UITexture texture = LuaScriptMgr.GetNetObject<UITexture>(L, 1);
			texture.MakePixelPerfect();
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFill(IntPtr L)
	{
		int result;
		try
		{
			// Four values are required: the target plus three buffers. Each buffer is fetched from
			// slots 2 to 4 as a plain object and cast to the BetterList type UITexture.OnFill
			// takes: Vector3 vertices, Vector2 UVs and Color32 colours, in that order. A buffer of
			// the wrong type throws before OnFill runs, and the catch reports it as a Lua error.
			// The fetched objects are passed straight to OnFill, and nothing is pushed.
			LuaScriptMgr.CheckArgsCount(L, 4);
			UITexture texture = LuaScriptMgr.GetNetObject<UITexture>(L, 1);
			BetterList<Vector3> verts = (BetterList<Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<Vector2> uvs = (BetterList<Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			BetterList<Color32> cols = (BetterList<Color32>)LuaScriptMgr.GetNetObject(L, 4);
			texture.OnFill(verts, uvs, cols);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}
}
