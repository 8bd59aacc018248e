/*
 * Exposes a Unity component's m_Prefabs array and its CreatePrefabs and Create methods to Lua,
 * registered under the name UIChildWnd with MonoBehaviour as the base type. Each static callback
 * takes the target object from Lua stack slot 1 and forwards the call to the component. It then
 * returns the number of values it pushed back to Lua.
 */
using System;
using LuaInterface;

public class UIChildWndWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("CreatePrefabs", CreatePrefabs),
		new LuaMethod("Create", Create),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("m_Prefabs", get_m_Prefabs, set_m_Prefabs),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Mapped to New_s. Lua cannot construct this component, so asking for one raises a Lua
			// error.
			LuaDLL.luaL_error(L, "UIChildWnd class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(UIChildWnd));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "UIChildWnd", typeof(UIChildWnd), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Prefabs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Prefabs");
			}

			UIChildWnd obj = (UIChildWnd)o;
			// PushArray hands the whole m_Prefabs array to Lua as a single result.
			LuaScriptMgr.PushArray(L,obj.m_Prefabs);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Prefabs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name m_Prefabs");
			}

			UIChildWnd obj = (UIChildWnd)o;
			// Stack slot 3 holds the assigned value. A value of another type fails the cast to
			// UnityEngine.Object[] and becomes a Lua error in the catch block.
			obj.m_Prefabs = (UnityEngine.Object[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePrefabs(IntPtr L)
	{
		try
		{
			// CreatePrefabs takes no arguments beyond the component itself.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIChildWnd obj = LuaScriptMgr.GetNetObject<UIChildWnd>(L, 1);
			obj.CreatePrefabs();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// Exactly two arguments are expected: the component and a string, which is passed to
			// Create.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIChildWnd obj = LuaScriptMgr.GetNetObject<UIChildWnd>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.GameObject o = obj.Create(arg0);
			// The GameObject is pushed through the UnityEngine.Object overload and gives Lua one
			// result, which is why this callback returns 1.
			LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
}
