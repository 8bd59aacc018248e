/*
 * Exposes the UI2DSprite component to Lua scripts through static callbacks that each take the Lua
 * state pointer L. __Register__ hands the method table regs and the property table fields to
 * LuaScriptMgr.RegisterLib under the name "UI2DSprite", with UIBasicSprite recorded as the base
 * type. Every callback reads its arguments from the Lua stack, forwards them to the component,
 * pushes any result and returns how many values it pushed. Any exception thrown inside a callback
 * is caught and raised as a Lua error whose text is "error:" followed by the exception message.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UI2DSpriteWrap
{
	/// <summary>
	/// Lua-callable methods by name. "New_s" is the constructor, and both "GetClassType" and
	/// "GetClassType_s" point at the same callback, so either spelling returns the class type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("MakePixelPerfect", MakePixelPerfect),
		new LuaMethod("OnFill", OnFill),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Properties as name, getter and setter. A null setter makes that property read-only from Lua;
	/// here that applies to mainTexture, premultipliedAlpha, pixelSize and drawingDimensions.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("nextSprite", get_nextSprite, set_nextSprite),
		new LuaField("sprite2D", get_sprite2D, set_sprite2D),
		new LuaField("material", get_material, set_material),
		new LuaField("shader", get_shader, set_shader),
		new LuaField("mainTexture", get_mainTexture, null),
		new LuaField("premultipliedAlpha", get_premultipliedAlpha, null),
		new LuaField("pixelSize", get_pixelSize, null),
		new LuaField("drawingDimensions", get_drawingDimensions, null),
		new LuaField("border", get_border, set_border),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments creates an object. It builds a new GameObject named
			// "UI2DSprite", adds the component and pushes that component as the single return
			// value. Any argument count above zero falls through to the error below.
			if (count == 0)
			{
				UI2DSprite obj = new GameObject("UI2DSprite").AddComponent<UI2DSprite>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: UI2DSprite.New");
		}
		catch (Exception e)
		{
			// Failures inside construction, such as AddComponent throwing, are reported with the
			// exception message instead of escaping into native code.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type for UI2DSprite. No stack arguments are read, so any extra
		// arguments are ignored.
		LuaScriptMgr.Push(L, typeof(UI2DSprite));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		// The last argument, typeof(UIBasicSprite), records the base type together with this
		// class's own tables.
		LuaScriptMgr.RegisterLib(L, "UI2DSprite", typeof(UI2DSprite), regs, fields, typeof(UIBasicSprite));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextSprite(IntPtr L)
	{
		try
		{
			// Every getter follows this pattern: slot 1 holds the instance whose property is read.
			// A null there is reported as "unknown member name" with that property's name before
			// the cast is attempted.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nextSprite");
			}

			UI2DSprite obj = (UI2DSprite)o;
			// Exactly one value is pushed, which matches the returned count of 1.
			LuaScriptMgr.Push(L, obj.nextSprite);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sprite2D(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite2D");
			}

			UI2DSprite obj = (UI2DSprite)o;
			LuaScriptMgr.Push(L, obj.sprite2D);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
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

			UI2DSprite obj = (UI2DSprite)o;
			LuaScriptMgr.Push(L, obj.material);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shader(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name shader");
			}

			UI2DSprite obj = (UI2DSprite)o;
			LuaScriptMgr.Push(L, obj.shader);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mainTexture");
			}

			UI2DSprite obj = (UI2DSprite)o;
			LuaScriptMgr.Push(L, obj.mainTexture);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_premultipliedAlpha(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name premultipliedAlpha");
			}

			UI2DSprite obj = (UI2DSprite)o;
			LuaScriptMgr.Push(L, obj.premultipliedAlpha);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pixelSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pixelSize");
			}

			UI2DSprite obj = (UI2DSprite)o;
			LuaScriptMgr.Push(L, obj.pixelSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_drawingDimensions(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name drawingDimensions");
			}

			UI2DSprite obj = (UI2DSprite)o;
			// The value goes to LuaScriptMgr.Push unchanged, so its declared type decides which
			// Push overload converts it.
			LuaScriptMgr.Push(L, obj.drawingDimensions);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_border(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name border");
			}

			UI2DSprite obj = (UI2DSprite)o;
			LuaScriptMgr.Push(L, obj.border);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextSprite(IntPtr L)
	{
		try
		{
			// Setters read the instance from slot 1 and the new value from slot 3; slot 2 is never
			// read. They return 0 because nothing is pushed back to Lua.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nextSprite");
			}

			UI2DSprite obj = (UI2DSprite)o;
			// The explicit cast throws InvalidCastException if slot 3 holds a different kind of
			// object. The catch below turns that into a Lua error.
			obj.nextSprite = (UnityEngine.Sprite)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sprite2D(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sprite2D");
			}

			UI2DSprite obj = (UI2DSprite)o;
			obj.sprite2D = (UnityEngine.Sprite)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_material(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name material");
			}

			UI2DSprite obj = (UI2DSprite)o;
			obj.material = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shader(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name shader");
			}

			UI2DSprite obj = (UI2DSprite)o;
			obj.shader = (UnityEngine.Shader)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_border(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name border");
			}

			UI2DSprite obj = (UI2DSprite)o;
			// border is read with GetVector4 rather than GetNetObject followed by a cast. It
			// therefore goes through a separate conversion path from the object-typed setters
			// above.
			obj.border = LuaScriptMgr.GetVector4(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakePixelPerfect(IntPtr L)
	{
		try
		{
			// The call must carry exactly one argument, the instance itself. The count is checked
			// before the object is fetched.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UI2DSprite obj = LuaScriptMgr.GetNetObject<UI2DSprite>(L, 1);
			obj.MakePixelPerfect();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFill(IntPtr L)
	{
		try
		{
			// This call needs four arguments in this order: the instance, then a Vector3 list, a
			// Vector2 list and a Color32 list. Each list is cast to its exact BetterList element
			// type. Lists passed in the wrong order fail the cast and are reported through the
			// catch.
			LuaScriptMgr.CheckArgsCount(L, 4);
			UI2DSprite obj = LuaScriptMgr.GetNetObject<UI2DSprite>(L, 1);
			BetterList<Vector3> arg0 = (BetterList<Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<Vector2> arg1 = (BetterList<Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			BetterList<Color32> arg2 = (BetterList<Color32>)LuaScriptMgr.GetNetObject(L, 4);
			// Nothing is pushed back, so the call returns 0 results to Lua.
			obj.OnFill(arg0,arg1,arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
