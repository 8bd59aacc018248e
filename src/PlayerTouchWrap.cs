/*
 * Bridges the PlayerTouch class into Lua. __Register__ hands the regs method table and the fields
 * accessor table to LuaScriptMgr.RegisterLib under the name PlayerTouch, and Lua calls to those
 * names run the static callbacks below. Each callback reads its arguments from the Lua stack L,
 * with the PlayerTouch instance at index 1. It forwards them to the matching PlayerTouch member,
 * pushes any result, and returns how many values it pushed. Overloads are chosen by argument
 * count, and for GetMutex and ReleaseMutex also by CheckTypes. Any C# exception is caught and
 * raised again as a Lua error whose text starts with error:.
 */
using System;
using LuaInterface;

public class PlayerTouchWrap
{
	/// <summary>
	/// Maps each Lua-visible name to its callback. New_s builds an instance, and GetClassType and
	/// GetClassType_s share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Instance_s", Instance_s),
		new LuaMethod("Initial", Initial),
		new LuaMethod("AddTouchEventHandler", AddTouchEventHandler),
		new LuaMethod("DelTouchEventHandler", DelTouchEventHandler),
		new LuaMethod("GetObjectLayerMask", GetObjectLayerMask),
		new LuaMethod("GetMutex", GetMutex),
		new LuaMethod("ReleaseMutex", ReleaseMutex),
		new LuaMethod("Breathe", Breathe),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Pairs each field name with a getter and a setter. MAX_LAYER_SUM_s is given a null setter.
	/// Every other entry reads and writes the PlayerTouch member of the same name.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("MAX_LAYER_SUM_s", get_MAX_LAYER_SUM_s, null),
		new LuaField("isPhoneTouch", get_isPhoneTouch, set_isPhoneTouch),
		new LuaField("frame_to_drag", get_frame_to_drag, set_frame_to_drag),
		new LuaField("backGroundLayer", get_backGroundLayer, set_backGroundLayer),
		new LuaField("UILayerNameList", get_UILayerNameList, set_UILayerNameList),
		new LuaField("UILayer", get_UILayer, set_UILayer),
	};

	/// <summary>
	/// Accepts only an empty argument list. With zero stack values it builds a PlayerTouch through
	/// its parameterless constructor and pushes it as one result. One or more arguments raise the
	/// invalid arguments error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PlayerTouch obj = new PlayerTouch();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: PlayerTouch.New");
				return 0;
			}
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes typeof(PlayerTouch) as the single result. It reads no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(PlayerTouch));
		return 1;
	}

	/// <summary>
	/// Registers the library under PlayerTouch with object as its base type. Until this runs on a
	/// state, none of the callbacks here can be reached from Lua.
	/// </summary>
	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlayerTouch", typeof(PlayerTouch), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAX_LAYER_SUM_s(System.IntPtr L)
	{
		try
		{
			// Pushes the literal 32 without touching the stack arguments. The value is therefore
			// the same no matter which instance is asked.
			LuaScriptMgr.Push(L, 32);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every accessor below. A nil at index 1 reports unknown member name,
	/// and a value of another type fails the cast and is reported as an error: message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPhoneTouch(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isPhoneTouch");
				return 0;
			}

			LuaScriptMgr.Push(L, obj.isPhoneTouch);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frame_to_drag(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name frame_to_drag");
				return 0;
			}

			LuaScriptMgr.Push(L, obj.frame_to_drag);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backGroundLayer(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name backGroundLayer");
				return 0;
			}

			LuaScriptMgr.Push(L, obj.backGroundLayer);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UILayerNameList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UILayerNameList");
				return 0;
			}

			// Uses PushArray, the array-specific push, where the scalar getters use Push.
			LuaScriptMgr.PushArray(L, obj.UILayerNameList);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UILayer(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UILayer");
				return 0;
			}

			LuaScriptMgr.Push(L, obj.UILayer);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setters read the new value from stack index 3 and leave index 2 unread. They return 0
	/// because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPhoneTouch(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isPhoneTouch");
				return 0;
			}

			obj.isPhoneTouch = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_frame_to_drag(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name frame_to_drag");
				return 0;
			}

			// The cast to int drops any fraction of the Lua number, so 2.7 stores 2 and -1.5
			// stores -1. backGroundLayer and UILayer are converted the same way.
			obj.frame_to_drag = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backGroundLayer(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name backGroundLayer");
				return 0;
			}

			obj.backGroundLayer = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UILayerNameList(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UILayerNameList");
				return 0;
			}

			// The object is cast straight to string[]. Any other type throws InvalidCastException
			// before the assignment, so the old list stays in place and the catch reports the
			// error.
			obj.UILayerNameList = (System.String[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UILayer(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PlayerTouch obj = (PlayerTouch)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name UILayer");
				return 0;
			}

			obj.UILayer = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Requires zero arguments through CheckArgsCount and pushes whatever PlayerTouch.Instance()
	/// returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Instance_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			PlayerTouch o = PlayerTouch.Instance();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initial(IntPtr L)
	{
		try
		{
			// Expects only the instance, resolved through GetNetObject<PlayerTouch>. It runs
			// Initial on it and pushes nothing.
			LuaScriptMgr.CheckArgsCount(L, 1);
			PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
			obj.Initial();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTouchEventHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Five stack values select the overload taking an EPlayerTouchEventType, two ints and
			// a delegate. The number at index 2 is cast to the enum without a range check, so 7
			// becomes (EPlayerTouchEventType)7 even if no member has that value.
			if (count == 5)
			{
				PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
				EPlayerTouchEventType arg0 = (EPlayerTouchEventType)(int)LuaScriptMgr.GetNumber(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 5);
				OnPlayerTouchFunc arg4 = null;

				// The Lua function is wrapped in an OnPlayerTouchFunc closure that forwards all
				// six callback arguments to it. A nil function leaves the delegate null, and null
				// is passed on as is.
				if (arg3 != null)
				{
					arg3._AutoDispose = true;
					arg4 = (p0, p1, p2, p3, p4, p5) =>
					{
						arg3.Call(p0, p1, p2, p3, p4, p5);
					};
				}

				obj.AddTouchEventHandler(arg0, arg1, arg2, arg4);
				return 0;
			}
			else if (count == 6)
			{
				PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 5);
				LuaTable arg4 = LuaScriptMgr.GetLuaTable(L, 6);
				obj.AddTouchEventHandler(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: PlayerTouch.AddTouchEventHandler");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DelTouchEventHandler(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Four stack values remove a handler by the three ints alone, with no handler
			// argument.
			if (count == 4)
			{
				PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				obj.DelTouchEventHandler(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
				EPlayerTouchEventType arg0 = (EPlayerTouchEventType)(int)LuaScriptMgr.GetNumber(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 5);
				OnPlayerTouchFunc arg4 = null;

				// A new closure is built on every call. The delegate passed here is therefore a
				// different instance from the one AddTouchEventHandler built for the same Lua
				// function.
				if (arg3 != null)
				{
					arg3._AutoDispose = true;
					arg4 = (p0, p1, p2, p3, p4, p5) =>
					{
						arg3.Call(p0, p1, p2, p3, p4, p5);
					};
				}

				obj.DelTouchEventHandler(arg0, arg1, arg2, arg4);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: PlayerTouch.DelTouchEventHandler");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObjectLayerMask(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
			// The event type number is cast to EPlayerTouchEventType, and the int mask returned
			// for it is pushed as the single result.
			EPlayerTouchEventType arg0 = (EPlayerTouchEventType)(int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetObjectLayerMask(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMutex(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both branches need two stack values. The int check runs first, so an argument that
			// passes it goes to the int overload, and the EPlayerTouchMutexType branch is reached
			// only when that check fails.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(PlayerTouch), typeof(int)))
			{
				PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				bool o = obj.GetMutex(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(PlayerTouch), typeof(EPlayerTouchMutexType)))
			{
				PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
				EPlayerTouchMutexType arg0 = (EPlayerTouchMutexType)(int)LuaScriptMgr.GetNumber(L, 2);
				bool o = obj.GetMutex(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: PlayerTouch.GetMutex");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseMutex(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Uses the same dispatch order as GetMutex, but nothing is pushed, so both branches
			// return 0.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(PlayerTouch), typeof(int)))
			{
				PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				obj.ReleaseMutex(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(PlayerTouch), typeof(EPlayerTouchMutexType)))
			{
				PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
				EPlayerTouchMutexType arg0 = (EPlayerTouchMutexType)(int)LuaScriptMgr.GetNumber(L, 2);
				obj.ReleaseMutex(arg0);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: PlayerTouch.ReleaseMutex");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Breathe(System.IntPtr L)
	{
		try
		{
			// Expects the instance and one boolean at index 2, and pushes nothing.
			LuaScriptMgr.CheckArgsCount(L, 2);
			PlayerTouch obj = LuaScriptMgr.GetNetObject<PlayerTouch>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.Breathe(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
