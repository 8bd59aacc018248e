/*
 * Exposes Unity's CanvasGroup component to Lua scripts. The regs table binds Lua-visible method
 * names to static callbacks, and the fields table pairs each property name with a getter and a
 * setter callback. __Register__ hands both tables to LuaScriptMgr.RegisterLib under the name
 * "CanvasGroup", with Component as the base type. Each callback receives the Lua state, reads its
 * arguments from stack slots starting at 1, pushes any result and returns how many values it
 * pushed. Inside the try-guarded callbacks, failures go back to Lua as errors and are not thrown
 * to the caller.
 */
using System;
using LuaInterface;

public class CanvasGroupWrap
{
	/// <summary>
	/// "GetClassType" and "GetClassType_s" both map to the same callback, so either name returns
	/// the wrapped type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("IsRaycastLocationValid", IsRaycastLocationValid),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};
	/// <summary>
	/// Every property here can be both read and assigned from Lua, because each entry supplies a
	/// getter and a setter.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("alpha", get_alpha, set_alpha),
		new LuaField("interactable", get_interactable, set_interactable),
		new LuaField("blocksRaycasts", get_blocksRaycasts, set_blocksRaycasts),
		new LuaField("ignoreParentGroups", get_ignoreParentGroups, set_ignoreParentGroups),
	};
	
    /// <summary>
    /// The attribute marks the callback as invokable from native Lua code, which ahead-of-time
    /// compiled runtimes need for static callbacks.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form is supported. It creates a new GameObject named
			// "CanvasGroup" and pushes the added component, not the GameObject. Any other argument
			// count raises a Lua error.
			if (count == 0)
			{
				UnityEngine.CanvasGroup obj = new UnityEngine.GameObject("CanvasGroup").AddComponent<UnityEngine.CanvasGroup>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.CanvasGroup.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			// Any managed exception becomes a Lua error whose message is prefixed by "error:", so
			// the exception does not escape the native callback.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Ignores any arguments and pushes the CanvasGroup System.Type as the single result.
		LuaScriptMgr.Push(L, typeof(UnityEngine.CanvasGroup));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		// Installs regs and fields in the given Lua state under the name CanvasGroup, naming
		// Component as the base type.
		LuaScriptMgr.RegisterLib(L, "CanvasGroup", typeof(UnityEngine.CanvasGroup), regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_alpha(IntPtr L)
    {
		try
		{
			// Slot 1 holds the target object. A null lookup is reported as an unknown member named
			// after the property.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name alpha");
			}

			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			// Pushes the float alpha and returns 1, the number of results left on the stack.
			LuaScriptMgr.Push(L,obj.alpha);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_interactable(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name interactable");
			}

			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			LuaScriptMgr.Push(L,obj.interactable);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_blocksRaycasts(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name blocksRaycasts");
			}

			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			LuaScriptMgr.Push(L,obj.blocksRaycasts);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ignoreParentGroups(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreParentGroups");
			}

			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			LuaScriptMgr.Push(L,obj.ignoreParentGroups);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_alpha(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name alpha");
			}

			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			// Setters read the new value from slot 3, leave slot 2 unread, and return 0 because
			// they push nothing. Here the Lua number is narrowed to float.
			obj.alpha = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_interactable(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name interactable");
			}

			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			// Uses the same slot-3 layout as set_alpha, but the value is read as a boolean.
			obj.interactable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_blocksRaycasts(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name blocksRaycasts");
			}

			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			obj.blocksRaycasts = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ignoreParentGroups(IntPtr L)
    {
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreParentGroups");
			}

			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			obj.ignoreParentGroups = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		} 
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsRaycastLocationValid(IntPtr L)
	{
		try
		{
			// Requires exactly three stack values: the CanvasGroup, a Vector2 and a Camera. If
			// slot 3 holds another type, the cast throws and the catch reports it to Lua.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.CanvasGroup obj = LuaScriptMgr.GetNetObject<UnityEngine.CanvasGroup>(L, 1);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
			// The bool result is pushed and counted as one return value.
			var ret = obj.IsRaycastLocationValid(arg0, arg1);
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
