/*
 * Exposes UnityEngine.NetworkView to Lua scripts. __Register__ hands the method table regs and the
 * property table fields to LuaScriptMgr.RegisterLib, and each entry points to a static callback. A
 * callback reads its arguments from the Lua stack, calls the matching NetworkView member and
 * pushes any result back, returning the count of values it pushed. A .NET exception inside a
 * callback is caught and turned into a Lua error carrying the exception message. Property getters
 * and setters find their target object at stack slot 1, and setters read the new value from slot
 * 3.
 */
using System;
using LuaInterface;

public class NetworkViewWrap
{
	/// <summary>
	/// Maps Lua-visible names to callbacks; "GetClassType" and "GetClassType_s" share one callback,
	/// and "New_s" calls __Create__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("RPC", RPC),
		new LuaMethod("SetScope", SetScope),
		new LuaMethod("Find_s", Find_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a getter with a setter; isMine and owner get a null setter, so Lua can read
	/// them but not assign them.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("observed", get_observed, set_observed),
		new LuaField("stateSynchronization", get_stateSynchronization, set_stateSynchronization),
		new LuaField("viewID", get_viewID, set_viewID),
		new LuaField("group", get_group, set_group),
		new LuaField("isMine", get_isMine, null),
		new LuaField("owner", get_owner, null),
	};

	/// <summary>
	/// Accepts only a call with no arguments, which creates a new GameObject named "NetworkView",
	/// attaches a NetworkView component, pushes that component and returns 1; any other argument
	/// count raises a Lua error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.NetworkView obj = new UnityEngine.GameObject("NetworkView").AddComponent<UnityEngine.NetworkView>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.NetworkView.New");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Reached only after the argument error above, so nothing has been pushed.
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of NetworkView itself, whatever arguments were passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.NetworkView));
		return 1;
	}

	/// <summary>
	/// Passes UnityEngine.Behaviour as the base type alongside the Lua name, the wrapped type and
	/// both tables.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkView", typeof(UnityEngine.NetworkView), regs, fields, typeof(UnityEngine.Behaviour));
	}

	/// <summary>
	/// Every getter has the same shape: fetch the wrapped object from slot 1, raise a Lua error
	/// naming the member if none is found, cast it to NetworkView, push the property value and
	/// return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_observed(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name observed");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			LuaScriptMgr.Push(L, obj.observed);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stateSynchronization(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name stateSynchronization");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			// The enum goes through PushEnum rather than the plain Push used for observed, group
			// and isMine.
			LuaScriptMgr.PushEnum(L, obj.stateSynchronization);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_viewID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name viewID");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			// NetworkViewID here and NetworkPlayer in get_owner are pushed with PushValue.
			LuaScriptMgr.PushValue(L, obj.viewID);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_group(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name group");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			LuaScriptMgr.Push(L, obj.group);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isMine(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isMine");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			LuaScriptMgr.Push(L, obj.isMine);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_owner(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name owner");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			LuaScriptMgr.PushValue(L, obj.owner);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setters take the target from slot 1 and the value from slot 3, leaving slot 2 unread; they
	/// push nothing and return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_observed(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name observed");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			// The fetched value is cast to Component, so a non-null object of another type throws
			// InvalidCastException, which the catch reports as a Lua error.
			obj.observed = (UnityEngine.Component)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stateSynchronization(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name stateSynchronization");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			// The Lua number is truncated to int before the enum cast, so 2.9 becomes 2; nothing
			// checks that the int is a defined enum value.
			obj.stateSynchronization = (UnityEngine.NetworkStateSynchronization)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_viewID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name viewID");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			obj.viewID = (UnityEngine.NetworkViewID)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_group(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name group");
			}

			UnityEngine.NetworkView obj = (UnityEngine.NetworkView)o;
			// Fractional numbers are truncated the same way, so 3.5 sets group to 3.
			obj.group = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Chooses an overload by the value types on the stack. The NetworkPlayer target is tried
	/// before RPCMode, and if neither signature matches, a Lua error is raised.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RPC(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Slots 1 to 3 hold the view, the method name and the target, and every value from
			// slot 4 on goes into the params array; a call with 5 stack values therefore passes 2
			// extra arguments.
			if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.NetworkView), typeof(string), typeof(UnityEngine.NetworkPlayer)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 4, count - 3))
			{
				UnityEngine.NetworkView obj = LuaScriptMgr.GetNetObject<UnityEngine.NetworkView>(L, 1);
				System.String arg0 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.NetworkPlayer arg1 = (UnityEngine.NetworkPlayer)LuaScriptMgr.GetNetObject(L, 3);
				System.Object[] arg2 = LuaScriptMgr.GetParamsObject(L, 4, count - 3);
				obj.RPC(arg0, arg1, arg2);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.NetworkView), typeof(string), typeof(UnityEngine.RPCMode)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 4, count - 3))
			{
				UnityEngine.NetworkView obj = LuaScriptMgr.GetNetObject<UnityEngine.NetworkView>(L, 1);
				System.String arg0 = LuaScriptMgr.GetString(L, 2);
				// RPCMode arrives as a Lua number and is truncated to int before the enum cast.
				UnityEngine.RPCMode arg1 = (UnityEngine.RPCMode)(int)LuaScriptMgr.GetNumber(L, 3);
				System.Object[] arg2 = LuaScriptMgr.GetParamsObject(L, 4, count - 3);
				obj.RPC(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NetworkView.RPC");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Reached only after the no-match error, so nothing has been pushed.
		return 0;
	}

	/// <summary>
	/// Checks the argument count against three (view, player, bool) and pushes the bool that
	/// NetworkView.SetScope returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetScope(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.NetworkView obj = LuaScriptMgr.GetNetObject<UnityEngine.NetworkView>(L, 1);
			UnityEngine.NetworkPlayer arg0 = (UnityEngine.NetworkPlayer)LuaScriptMgr.GetNetObject(L, 2);
			System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
			System.Boolean o = obj.SetScope(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// A static lookup: takes a single NetworkViewID and pushes the NetworkView that
	/// NetworkView.Find returns for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Find_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.NetworkViewID arg0 = (UnityEngine.NetworkViewID)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.NetworkView o = UnityEngine.NetworkView.Find(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
