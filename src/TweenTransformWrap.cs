/// <summary>
/// Binds the TweenTransform component into Lua. regs lists the callable methods, and fields lists
/// get and set callbacks for from, to and parentWhenFinished. __Register__ passes both tables to
/// LuaScriptMgr.RegisterLib, with UITweener as the base type. Each callback reads its arguments
/// from the Lua stack, calls into TweenTransform, pushes any result and returns how many values it
/// pushed. C# exceptions are re-raised as Lua errors prefixed with "error:". Begin_s chooses
/// between two Begin overloads by argument count.
/// </summary>
public class TweenTransformWrap
{
	public TweenTransformWrap() { }
	/// <summary>
	/// New_s maps to __Create__, and the two GetClassType names share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Begin_s", new LuaInterface.LuaCSFunction(Begin_s)),
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__)),
	};


	/// <summary>
	/// All three fields have both a getter and a setter, so Lua can read and write each of them.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", new LuaInterface.LuaCSFunction(get_from), new LuaInterface.LuaCSFunction(set_from)),
		new LuaField("to", new LuaInterface.LuaCSFunction(get_to), new LuaInterface.LuaCSFunction(set_to)),
		new LuaField("parentWhenFinished", new LuaInterface.LuaCSFunction(get_parentWhenFinished), new LuaInterface.LuaCSFunction(set_parentWhenFinished)),
	};

	/// <summary>
	/// Accepts only zero arguments. It builds a GameObject named TweenTransform with a
	/// TweenTransform component and pushes the component. Any arguments raise the invalid-arguments
	/// error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
        try
        {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TweenTransform obj = new UnityEngine.GameObject("TweenTransform").AddComponent<TweenTransform>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: TweenTransform.New");
			}
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		// Reached only after the else branch; nothing was pushed.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		// Pushes the Type object for TweenTransform, without reading the stack.
		LuaScriptMgr.Push(L, typeof(TweenTransform));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenTransform", typeof(TweenTransform), regs, fields, typeof(UITweener));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_from(System.IntPtr L)
	{
        object o = null;

        try
        {
			// Slot 1 is the tween; a null lookup raises an unknown-member error naming the field
			// being read.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name from");
			}
			TweenTransform obj = (TweenTransform)o;
			LuaScriptMgr.Push(L, obj.from);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_to(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name to");
			}
			TweenTransform obj = (TweenTransform)o;
			LuaScriptMgr.Push(L, obj.to);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_parentWhenFinished(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name parentWhenFinished");
			}
			TweenTransform obj = (TweenTransform)o;
			// parentWhenFinished is pushed as a boolean; the getter returns 1 for this single
			// value.
			LuaScriptMgr.Push(L, obj.parentWhenFinished);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_from(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name from");
			}
			TweenTransform obj = (TweenTransform)o;
			// from and to hold Transform references, read from slot 3 with GetTransform; slot 2 is
			// not read.
			obj.from = LuaScriptMgr.GetTransform(L, 3);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_to(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name to");
			}
			TweenTransform obj = (TweenTransform)o;
			obj.to = LuaScriptMgr.GetTransform(L, 3);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_parentWhenFinished(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name parentWhenFinished");
			}
			TweenTransform obj = (TweenTransform)o;
			// The flag comes from slot 3 via GetBoolean. The setter pushes nothing and returns 0.
			obj.parentWhenFinished = LuaScriptMgr.GetBoolean(L, 3);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Begin_s(System.IntPtr L)
	{
        try
        {
			// The stack size picks the overload. With 3 arguments, Begin(GameObject, float,
			// Transform) is called. With 4, a second Transform is read from slot 4 and Begin
			// receives four arguments. For example, a call with a GameObject, 0.5 and two
			// Transforms has count 4 and takes the second branch. Any other count raises the
			// invalid-arguments error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Transform arg2 = LuaScriptMgr.GetTransform(L, 3);
				TweenTransform o = TweenTransform.Begin(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Transform arg2 = LuaScriptMgr.GetTransform(L, 3);
				UnityEngine.Transform arg3 = LuaScriptMgr.GetTransform(L, 4);
				TweenTransform o = TweenTransform.Begin(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: TweenTransform.Begin");
			}
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		// Reached only after the invalid-count branch; no result is pushed.
		return 0;
	}
}
