/*
 * Connects the TypewriterEffect component to Lua. regs lists the callable methods and fields lists
 * the property getters and setters; __Register__ hands both to LuaScriptMgr.RegisterLib with
 * MonoBehaviour as the base type. Instance accessors read the component from stack slot 1, and
 * setters take the assigned value from slot 3. Any exception becomes a Lua error prefixed with
 * "error:". Assigning onFinished appends Lua functions to the component's delegate list, and
 * assigning nil clears that list.
 */
using System;
using LuaInterface;

public class TypewriterEffectWrap
{
	/// <summary>
	/// New_s and both GetClassType entries point at the shared helpers below, so either type-query
	/// name gives the same result.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("ResetToBeginning", ResetToBeginning),
		new LuaMethod("Finish", Finish),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// current_s is backed by the static TypewriterEffect.current, not by an instance. isActive has
	/// a null setter, so Lua can read it but has no setter to assign through.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
		new LuaField("current_s", get_current_s, set_current_s),
		new LuaField("charsPerSecond", get_charsPerSecond, set_charsPerSecond),
		new LuaField("fadeInTime", get_fadeInTime, set_fadeInTime),
		new LuaField("delayOnPeriod", get_delayOnPeriod, set_delayOnPeriod),
		new LuaField("delayOnNewLine", get_delayOnNewLine, set_delayOnNewLine),
		new LuaField("scrollView", get_scrollView, set_scrollView),
		new LuaField("keepFullDimensions", get_keepFullDimensions, set_keepFullDimensions),
		new LuaField("onFinished", get_onFinished, set_onFinished),
		new LuaField("isActive", get_isActive, null),
	};

	/// <summary>
	/// Lua gets no constructor here: calling New_s raises a Lua error with a fixed message and
	/// pushes nothing, so the result count is zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "TypewriterEffect class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of TypewriterEffect as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
	    LuaScriptMgr.Push(L, typeof(TypewriterEffect));
        return 1;
	}

    /// <summary>
    /// Must run before scripts touch TypewriterEffect. It registers regs and fields under that
    /// global name, with MonoBehaviour as the base type.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "TypewriterEffect", typeof(TypewriterEffect), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    /// <summary>
    /// A static getter, so it reads no instance from the stack. It pushes TypewriterEffect.current
    /// and returns 1, or returns 0 after reporting an exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_current_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, TypewriterEffect.current);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    /// <summary>
    /// Every instance getter below follows this pattern. Slot 1 holds the component, and a null
    /// there is reported as an unknown member. The value is then pushed and 1 is returned as the
    /// result count; an exception instead raises the Lua error and returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_charsPerSecond(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charsPerSecond");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			LuaScriptMgr.Push(L, obj.charsPerSecond);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fadeInTime(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fadeInTime");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			LuaScriptMgr.Push(L, obj.fadeInTime);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_delayOnPeriod(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name delayOnPeriod");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			LuaScriptMgr.Push(L, obj.delayOnPeriod);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_delayOnNewLine(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name delayOnNewLine");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			LuaScriptMgr.Push(L, obj.delayOnNewLine);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_scrollView(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			LuaScriptMgr.Push(L, obj.scrollView);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_keepFullDimensions(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name keepFullDimensions");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			LuaScriptMgr.Push(L, obj.keepFullDimensions);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    /// <summary>
    /// The delegate list goes through PushObject rather than Push, unlike the value-typed getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onFinished(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			LuaScriptMgr.PushObject(L, obj.onFinished);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    /// <summary>
    /// The only getter with no matching setter in fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isActive(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isActive");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			LuaScriptMgr.Push(L, obj.isActive);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    /// <summary>
    /// A static setter: the value comes from slot 3 and is cast to TypewriterEffect. A non-null
    /// object of another type makes the cast throw, which surfaces as an "error:" Lua error.
    /// Setters return 0 because they push nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_current_s(IntPtr L)
    {
        try
        {
			TypewriterEffect.current = (TypewriterEffect)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// Lua numbers arrive as double, and the int cast truncates toward zero. Assigning 12.9 stores
    /// 12, and -3.7 stores -3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_charsPerSecond(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charsPerSecond");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			obj.charsPerSecond = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// The Lua double is narrowed to float, so the stored value is the nearest float, for example
    /// 0.1 becomes about 0.100000001.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fadeInTime(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fadeInTime");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			obj.fadeInTime = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// Same narrowing to float as fadeInTime.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_delayOnPeriod(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name delayOnPeriod");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			obj.delayOnPeriod = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// Same narrowing to float as fadeInTime.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_delayOnNewLine(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name delayOnNewLine");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			obj.delayOnNewLine = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// The assigned value must be a UIScrollView object or null; a non-null object of any other
    /// type makes the cast throw.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_scrollView(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			obj.scrollView = (UIScrollView)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// The boolean is taken from slot 3 through GetBoolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_keepFullDimensions(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name keepFullDimensions");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			obj.keepFullDimensions = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// Assignment here adds handlers to onFinished rather than replacing them, except for nil,
    /// which empties the list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onFinished(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}

			TypewriterEffect obj = (TypewriterEffect)o;
			// Branches on the Lua type of the assigned value. Values that are not nil, a function
			// or a table match no branch and leave the list unchanged.
			LuaTypes type = LuaDLL.lua_type(L, 3);

			if (type == LuaTypes.LUA_TNIL)
			{
				obj.onFinished.Clear();
			}
			else if (type == LuaTypes.LUA_TFUNCTION)
            {
                // The single function is added alongside any handlers already present. When the
                // list fires, it is called with no arguments.
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
                func._AutoDispose = true;
                EventDelegate.Add(obj.onFinished, delegate()
                {
                    func.Call();
                });
            }
            else if (type == LuaTypes.LUA_TTABLE)
            {
                // Copies the table to the top of the stack so the negative indices below refer to
                // it. lua_objlen gives its sequence length, for example 2 for {f, g}.
                LuaDLL.lua_pushvalue(L, 3);
                int reference = LuaDLL.lua_objlen(L, -1);

                // Trace for {f, g}, with the stack starting as [t]. For i=1, pushnumber gives
                // [t,1], gettable replaces the key with t[1] giving [t,f], f is added, and the pop
                // leaves [t]. i=2 does the same with g.
                for (int i = 1; i <= reference; i++)
                {
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_gettable(L, -2);
                    // func is declared inside the loop, so each delegate captures its own
                    // function; only non-null results are added.
                    LuaFunction func = LuaScriptMgr.GetLuaFunction(L, -1);

                    if (func != null)
                    {
                        func._AutoDispose = true;
                        EventDelegate.Add(obj.onFinished, delegate()
                        {
                            func.Call();
                        });
                    }

                    LuaDLL.lua_pop(L, 1);
                }

                // Removes the table copy, leaving the stack as it was before the branch.
                LuaDLL.lua_pop(L, 1);
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// Expects exactly one argument, the instance, as in obj:ResetToBeginning(). CheckArgsCount
    /// checks that count before the component is read from slot 1. Nothing is pushed, so it returns
    /// 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetToBeginning(IntPtr L)
    {
        try
        {
		    LuaScriptMgr.CheckArgsCount(L, 1);
			TypewriterEffect obj = LuaScriptMgr.GetNetObject<TypewriterEffect>(L, 1);
			obj.ResetToBeginning();
        }
		catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

		return 0;
    }

    /// <summary>
    /// Same calling shape as ResetToBeginning: exactly one argument, the instance, then Finish is
    /// called on it and 0 results are returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Finish(IntPtr L)
    {
        try
        {
		    LuaScriptMgr.CheckArgsCount(L, 1);
			TypewriterEffect obj = LuaScriptMgr.GetNetObject<TypewriterEffect>(L, 1);
			obj.Finish();
        }
		catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

		return 0;
    }
}
