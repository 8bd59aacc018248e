/*
 * Exposes the SpringPosition component to Lua: __Register__ hands the regs method table and the
 * fields property table to LuaScriptMgr.RegisterLib under the name "SpringPosition", with
 * MonoBehaviour as the base type. Each callback follows the Lua C-function convention: it reads
 * arguments from the Lua stack, pushes any result, and returns how many values it pushed. Instance
 * accessors take the object from stack slot 1, and setters take the new value from slot 3. Every
 * callback except __GetClassType__ turns a thrown exception into a Lua error made of "error:" and
 * the message. Lua cannot construct the component, but it can obtain instances through Begin_s or
 * the static current_s field.
 */
using System;
using LuaInterface;
public class SpringPositionWrap
{
	/// <summary>
	/// Method table for Lua. GetClassType and GetClassType_s map to the same callback, so the class
	/// type can be reached under either name.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Begin_s", Begin_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property table that pairs each Lua-visible name with its getter and setter. current_s is the
	/// only entry backed by a static member, so its accessors never look up an instance.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("current_s", get_current_s, set_current_s),
		new LuaField("target", get_target, set_target),
		new LuaField("strength", get_strength, set_strength),
		new LuaField("worldSpace", get_worldSpace, set_worldSpace),
		new LuaField("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale),
		new LuaField("updateScrollView", get_updateScrollView, set_updateScrollView),
		new LuaField("onFinished", get_onFinished, set_onFinished),
		new LuaField("callWhenFinished", get_callWhenFinished, set_callWhenFinished),
	};

	/// <summary>
	/// Stands in for a constructor and always raises a Lua error, because the component cannot be
	/// created with new from Lua. The catch only reports a failure inside that call, and the
	/// function pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "SpringPosition class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
		}
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of SpringPosition and reports one result. Unlike the other callbacks,
	/// it has no try/catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(SpringPosition));
		return 1;
	}

	/// <summary>
	/// Has to run against the Lua state before any script uses SpringPosition, because the method
	/// and field tables above only become visible through this registration.
	/// </summary>
	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SpringPosition", typeof(SpringPosition), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	// get static property current_s
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_current_s(System.IntPtr L)
	{
		try
		{

			// Reads the static SpringPosition.current, so no instance is needed on the stack,
			// unlike the instance getters below.
			LuaScriptMgr.Push(L, SpringPosition.current);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// One value was pushed, so one result is reported to Lua; the error path above returns 0
		// instead.
		return 1;
	}

	// get property target
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_target(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the instance the property is read from. A null lookup raises "unknown
			// member name target" rather than a null-reference message.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}
			SpringPosition v = (SpringPosition)o;
			LuaScriptMgr.Push(L, v.target);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// get property strength
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_strength(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name strength");
			}
			SpringPosition v = (SpringPosition)o;
			LuaScriptMgr.Push(L, v.strength);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// get property worldSpace
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_worldSpace(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name worldSpace");
			}
			SpringPosition v = (SpringPosition)o;
			LuaScriptMgr.Push(L, v.worldSpace);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// get property ignoreTimeScale
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ignoreTimeScale(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}
			SpringPosition v = (SpringPosition)o;
			LuaScriptMgr.Push(L, v.ignoreTimeScale);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// get property updateScrollView
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_updateScrollView(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateScrollView");
			}
			SpringPosition v = (SpringPosition)o;
			LuaScriptMgr.Push(L, v.updateScrollView);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// get property onFinished
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onFinished(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}
			SpringPosition v = (SpringPosition)o;
			// Pushes the delegate stored in onFinished; when the property was set from Lua, this
			// is the wrapper built in set_onFinished.
			LuaScriptMgr.Push(L, v.onFinished);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// get property callWhenFinished
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_callWhenFinished(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name callWhenFinished");
			}
			SpringPosition v = (SpringPosition)o;
			LuaScriptMgr.Push(L, v.callWhenFinished);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// set static property current_s
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_current_s(System.IntPtr L)
	{
		try
		{

			// Static setter: the value comes from slot 3 and is cast to SpringPosition, so an
			// object of another type makes the cast throw, and the catch turns that into a Lua
			// error.
			SpringPosition.current = (SpringPosition)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Setters push nothing, so they report zero results on both the normal and the error path.
		return 0;
	}

	// set property target
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_target(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}
			SpringPosition v = (SpringPosition)o;
			// The new value is read from slot 3 as a Vector3, while slot 1 holds the instance
			// being changed.
			v.target =  LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	// set property strength
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_strength(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name strength");
			}
			SpringPosition v = (SpringPosition)o;
			// The Lua number is narrowed to float before it is stored in strength.
			v.strength = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	// set property worldSpace
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_worldSpace(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name worldSpace");
			}
			SpringPosition v = (SpringPosition)o;
			v.worldSpace = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	// set property ignoreTimeScale
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ignoreTimeScale(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}
			SpringPosition v = (SpringPosition)o;
			v.ignoreTimeScale = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	// set property updateScrollView
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_updateScrollView(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateScrollView");
			}
			SpringPosition v = (SpringPosition)o;
			v.updateScrollView = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	// set property onFinished
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onFinished(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}
			SpringPosition v = (SpringPosition)o;
			// Slot 3 is fetched as a Lua function. A null result clears the callback instead of
			// installing a wrapper.
			LuaFunction f= LuaScriptMgr.GetLuaFunction(L, 3);
			
			if (f == null)
			{
				v.onFinished = null;
			}
			else
			{
				f._AutoDispose = true;
				// The closure captures f, so that Lua function stays referenced while the delegate
				// is held in onFinished; each invocation calls it with no arguments.
				v.onFinished = new SpringPosition.OnFinished(() => {
					f.Call();
				});
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	// set property callWhenFinished
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_callWhenFinished(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name callWhenFinished");
			}
			SpringPosition v = (SpringPosition)o;
			// Stores the string from slot 3 as given, with no check that it names anything.
			v.callWhenFinished = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Static helper: unlike the instance callbacks, its three arguments start at slot 1 (a
	/// GameObject, a Vector3 and a number) with no instance in front. The SpringPosition returned
	/// by SpringPosition.Begin is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Begin_s(System.IntPtr L)
	{
		try
		{
			// Checks the argument count against three before any argument is read.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
			System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			SpringPosition o = SpringPosition.Begin(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}
}
