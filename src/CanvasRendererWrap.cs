/*
 * Exposes Unity's CanvasRenderer component to Lua in the same shape as the CanvasGroup wrapper.
 * regs maps Lua method names to static callbacks, fields maps property names to a getter and an
 * optional setter, and __Register__ installs both under "CanvasRenderer" with Component as the
 * base. Method callbacks check the argument count, fetch the target from stack slot 1 and the
 * remaining arguments from later slots, then call the Unity member and push any result.
 * SetVertices alone chooses between two Unity overloads by counting its arguments. Exceptions in
 * the try-guarded callbacks are passed back to Lua as error messages.
 */
using System;
using LuaInterface;

public class CanvasRendererWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetColor", SetColor),
		new LuaMethod("GetColor", GetColor),
		new LuaMethod("GetAlpha", GetAlpha),
		new LuaMethod("SetAlpha", SetAlpha),
		new LuaMethod("SetMaterial", SetMaterial),
		new LuaMethod("GetMaterial", GetMaterial),
		new LuaMethod("SetVertices", SetVertices),
		new LuaMethod("Clear", Clear),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};
	/// <summary>
	/// relativeDepth and absoluteDepth have a null setter, so Lua can read them but not assign
	/// them; only isMask is writable.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("isMask", get_isMask, set_isMask),
		new LuaField("relativeDepth", get_relativeDepth, null),
		new LuaField("absoluteDepth", get_absoluteDepth, null),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Zero arguments only. It creates a GameObject named "CanvasRenderer", adds the
			// component and pushes that component; passing any argument is an error.
			if (count == 0)
			{
				UnityEngine.CanvasRenderer obj = new UnityEngine.GameObject("CanvasRenderer").AddComponent<UnityEngine.CanvasRenderer>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.CanvasRenderer.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.CanvasRenderer));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		// Installs regs and fields in the Lua state under CanvasRenderer, with Component as the
		// base type.
		LuaScriptMgr.RegisterLib(L, "CanvasRenderer", typeof(UnityEngine.CanvasRenderer), regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_isMask(IntPtr L)
    {
		try
		{
			// Slot 1 is the target; a null lookup yields a Lua error naming isMask.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isMask");
			}

			UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)o;
			LuaScriptMgr.Push(L,obj.isMask);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_relativeDepth(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name relativeDepth");
			}

			UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)o;
			// The depth getters push the int value and return one result.
			LuaScriptMgr.Push(L,obj.relativeDepth);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_absoluteDepth(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name absoluteDepth");
			}

			UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)o;
			LuaScriptMgr.Push(L,obj.absoluteDepth);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_isMask(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isMask");
			}

			UnityEngine.CanvasRenderer obj = (UnityEngine.CanvasRenderer)o;
			// Reads the new flag from slot 3, not slot 2, and returns 0 because nothing is pushed.
			obj.isMask = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetColor(IntPtr L)
	{
		try
		{
			// Expects two stack values: the renderer itself in slot 1 and the Color in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.CanvasRenderer obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasRenderer>(L, 1);
			UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 2);
			obj.SetColor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColor(IntPtr L)
	{
		try
		{
			// Only the renderer is expected; the returned Color is pushed as the single result.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.CanvasRenderer obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasRenderer>(L, 1);
			var ret = obj.GetColor();
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAlpha(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.CanvasRenderer obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasRenderer>(L, 1);
			var ret = obj.GetAlpha();
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAlpha(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.CanvasRenderer obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasRenderer>(L, 1);
			// The Lua number is narrowed to float before SetAlpha is called.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.SetAlpha(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMaterial(IntPtr L)
	{
		try
		{
			// Expects the renderer, a Material and a Texture in slots 1 to 3. The casts on slots 2
			// and 3 throw on a mismatched type, and the catch reports that to Lua.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.CanvasRenderer obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasRenderer>(L, 1);
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			obj.SetMaterial(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMaterial(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.CanvasRenderer obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasRenderer>(L, 1);
			// Pushes the Material returned by Unity as the one result.
			var ret = obj.GetMaterial();
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVertices(IntPtr L)
	{
		try
		{
			// The count includes the renderer in slot 1. So obj:SetVertices(list) arrives as 2
			// values, and obj:SetVertices(arr, n) arrives as 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.CanvasRenderer obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasRenderer>(L, 1);
				// With two values, slot 2 must hold a List<UIVertex>; otherwise the cast throws
				// and the catch turns that into a Lua error.
				System.Collections.Generic.List<UnityEngine.UIVertex> arg0 = (System.Collections.Generic.List<UnityEngine.UIVertex>)LuaScriptMgr.GetNetObject(L, 2);
				obj.SetVertices(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.CanvasRenderer obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasRenderer>(L, 1);
				// With three values, slot 2 is read as a UIVertex array and slot 3 as an int. A
				// Lua number such as 4.7 is truncated to 4 by the cast.
				UnityEngine.UIVertex[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.UIVertex>(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				obj.SetVertices(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, for example 1 or 4, is rejected with this message.
				LuaDLL.luaL_error(L, "invalid arguments to method: CanvasRenderer.SetVertices");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Clear takes only the renderer and pushes nothing, so it returns 0.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.CanvasRenderer obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasRenderer>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
