/*
 * Connects the UI2DSpriteAnimation component to Lua through LuaScriptMgr.RegisterLib. regs holds
 * Play, Pause and ResetToBeginning, each taking only the instance, plus the constructor and type
 * queries. fields exposes ignoreTimeScale, loop, frames and framesPerSecond, along with isPlaying,
 * which has no setter. Getters read the component from slot 1, and setters take the value from
 * slot 3. Exceptions become Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class UI2DSpriteAnimationWrap
{
	/// <summary>
	/// New_s and both GetClassType names map onto the shared helpers below.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Play", Play),
		new LuaMethod("Pause", Pause),
		new LuaMethod("ResetToBeginning", ResetToBeginning),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// isPlaying has a null setter, so Lua can read it but has no setter to assign through.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
		new LuaField("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale),
		new LuaField("loop", get_loop, set_loop),
		new LuaField("frames", get_frames, set_frames),
		new LuaField("isPlaying", get_isPlaying, null),
		new LuaField("framesPerSecond", get_framesPerSecond, set_framesPerSecond),
	};

	/// <summary>
	/// There is no construction path: New_s raises a Lua error and pushes nothing, so it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UI2DSpriteAnimation class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of UI2DSpriteAnimation as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
	    LuaScriptMgr.Push(L, typeof(UI2DSpriteAnimation));
        return 1;
	}

    /// <summary>
    /// Must be called on the Lua state before scripts use UI2DSpriteAnimation; MonoBehaviour is
    /// given as its base type.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "UI2DSpriteAnimation", typeof(UI2DSpriteAnimation), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    /// <summary>
    /// Every getter below follows this pattern. Slot 1 holds the component, and a null there is
    /// reported as an unknown member. The value is pushed and 1 is returned, or 0 after an
    /// exception raises the Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ignoreTimeScale(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}

			UI2DSpriteAnimation obj = (UI2DSpriteAnimation)o;
			LuaScriptMgr.Push(L, obj.ignoreTimeScale);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_loop(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name loop");
			}

			UI2DSpriteAnimation obj = (UI2DSpriteAnimation)o;
			LuaScriptMgr.Push(L, obj.loop);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    /// <summary>
    /// The sprite array is pushed through PushArray rather than Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_frames(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name frames");
			}

			UI2DSpriteAnimation obj = (UI2DSpriteAnimation)o;
			LuaScriptMgr.PushArray(L, obj.frames);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    /// <summary>
    /// The only getter here with no matching setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isPlaying(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isPlaying");
			}

			UI2DSpriteAnimation obj = (UI2DSpriteAnimation)o;
			LuaScriptMgr.Push(L, obj.isPlaying);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_framesPerSecond(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name framesPerSecond");
			}

			UI2DSpriteAnimation obj = (UI2DSpriteAnimation)o;
			LuaScriptMgr.Push(L, obj.framesPerSecond);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        
    	return 1;
    }

    /// <summary>
    /// The boolean is read from slot 3, the assigned value, through GetBoolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ignoreTimeScale(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}

			UI2DSpriteAnimation obj = (UI2DSpriteAnimation)o;
			obj.ignoreTimeScale = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_loop(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name loop");
			}

			UI2DSpriteAnimation obj = (UI2DSpriteAnimation)o;
			obj.loop = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// The value in slot 3 must be a Sprite[] object or null. Any other non-null object makes the
    /// cast throw, which is reported with the "error:" prefix.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_frames(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name frames");
			}

			UI2DSpriteAnimation obj = (UI2DSpriteAnimation)o;
			obj.frames = (UnityEngine.Sprite[])LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// The Lua double is truncated toward zero by the int cast, so 29.7 stores 29 and -1.5 stores
    /// -1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_framesPerSecond(IntPtr L)
    {
        try
        {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name framesPerSecond");
			}

			UI2DSpriteAnimation obj = (UI2DSpriteAnimation)o;
			obj.framesPerSecond = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    /// <summary>
    /// Takes exactly one argument, the instance, as in anim:Play(), which CheckArgsCount checks.
    /// Nothing is pushed, so it returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Play(IntPtr L)
    {
        try
        {
		    LuaScriptMgr.CheckArgsCount(L, 1);
			UI2DSpriteAnimation obj = LuaScriptMgr.GetNetObject<UI2DSpriteAnimation>(L, 1);
			obj.Play();
        }
		catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

		return 0;
    }

    /// <summary>
    /// Same calling shape as Play, calling Pause on the instance from slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Pause(IntPtr L)
    {
        try
        {
		    LuaScriptMgr.CheckArgsCount(L, 1);
			UI2DSpriteAnimation obj = LuaScriptMgr.GetNetObject<UI2DSpriteAnimation>(L, 1);
			obj.Pause();
        }
		catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

		return 0;
    }

    /// <summary>
    /// Same calling shape as Play, calling ResetToBeginning on the instance from slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetToBeginning(IntPtr L)
    {
        try
        {
		    LuaScriptMgr.CheckArgsCount(L, 1);
			UI2DSpriteAnimation obj = LuaScriptMgr.GetNetObject<UI2DSpriteAnimation>(L, 1);
			obj.ResetToBeginning();
        }
		catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

		return 0;
    }
}
