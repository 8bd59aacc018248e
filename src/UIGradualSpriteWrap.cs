/*
 * Binds UIGradualSprite to Lua with UISprite as its registered base type. It adds only an OnFill
 * call and no fields of its own; OnFill takes the instance and three lists from the Lua stack and
 * forwards them.
 */
using System;
using LuaInterface;

public class UIGradualSpriteWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("OnFill", OnFill),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	/// <summary>
	/// New_s with no arguments creates a GameObject named UIGradualSprite, adds the component to it
	/// and returns that component. Any argument makes it report invalid arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UIGradualSprite obj = new UnityEngine.GameObject("UIGradualSprite").AddComponent<UIGradualSprite>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIGradualSprite.New");
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIGradualSprite));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIGradualSprite", typeof(UIGradualSprite), regs, fields, typeof(UISprite));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFill(IntPtr L)
	{
		try
		{
			// Four slots: the instance, then a Vector3 list, a Vector2 list and a Color32 list,
			// passed to OnFill in that order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			UIGradualSprite obj = LuaScriptMgr.GetNetObject<UIGradualSprite>(L, 1);
			BetterList<UnityEngine.Vector3> arg0 = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<UnityEngine.Vector2> arg1 = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			BetterList<UnityEngine.Color32> arg2 = (BetterList<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 4);
			obj.OnFill(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
