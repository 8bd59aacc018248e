/*
 * Lets Lua scripts create UnityEngine.TreePrototype objects and read or write prefab and
 * bendFactor. It follows the same structure as TreeInstanceWrap. regs and fields go to
 * RegisterLib, accessors take their target from stack index 1, and setters read the new value from
 * index 3. TreePrototype is a class, so the setters change the stored object in place and do not
 * write it back.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TreePrototypeWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("prefab", get_prefab, set_prefab),
		new LuaField("bendFactor", get_bendFactor, set_bendFactor),
	};

	/// <summary>
	/// Creates a TreePrototype only when lua_gettop counts no arguments; any argument produces an
	/// "invalid arguments" Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TreePrototype obj = new TreePrototype();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.TreePrototype.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the System.Type of TreePrototype as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
	    LuaScriptMgr.Push(L, typeof(TreePrototype));
		return 1;
	}

	/// <summary>
	/// Passes System.Object as the last argument, where TreeInstanceWrap passes null.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
	    LuaScriptMgr.RegisterLib(L, "TreePrototype", typeof(TreePrototype), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name prefab");
            }

		    TreePrototype obj = (TreePrototype)o;
			// The cast makes overload resolution pick the Push overload that takes a
			// UnityEngine.Object.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.prefab);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bendFactor(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name bendFactor");
            }

		    TreePrototype obj = (TreePrototype)o;
			LuaScriptMgr.Push(L, obj.bendFactor);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Sets prefab to the object at stack index 3 after casting it to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name prefab");
            }

	        var obj = (TreePrototype)o;
            // A value that is not a GameObject throws InvalidCastException, which the catch turns
            // into an "error:" Lua error.
            obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Narrows the Lua number at index 3 to float and assigns it to bendFactor on the object
	/// directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bendFactor(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name bendFactor");
            }

	        var obj = (TreePrototype)o;
            obj.bendFactor = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
