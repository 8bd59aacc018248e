/*
 * Connects EasyJoystick input events to global Lua functions. Start looks up five Lua globals by
 * name and pins each one in the Lua registry, keeping the returned integer reference in a field
 * where -1 means not bound. Each event handler pushes its function back from the registry, pushes
 * any arguments, calls it with no results, and restores the stack height it found. OnEnable and
 * OnDisable attach and detach the handlers. OnDestroy also detaches them and releases any
 * references it holds.
 */
using System;
using UnityEngine;
using LuaInterface;

public class PlayerControlor : MonoBehaviour {
    /// <summary>
    /// Registry references to the Lua callbacks. At -1, the matching handler returns at once and
    /// OnDestroy skips the release.
    /// </summary>
    int beginFuncRef = -1;
    int endFuncRef = -1;
    int moveCenterFuncRef = -1;

    int touchStartFuncRef = -1;
    int touchUpFuncRef = -1;
    


    void OnEnable()
    {
        // Unity calls OnEnable before Start, so any event that arrives first finds every reference
        // still at -1 and is ignored.
        EasyJoystick.On_JoystickTouchStart += On_JoystickTouchStart;
        EasyJoystick.On_JoystickTouchUp += On_JoystickTouchUp;
        EasyJoystick.On_JoystickMove += On_JoystickMove;
        EasyJoystick.On_JoystickMoveEnd += On_JoystickMoveEnd;
        EasyJoystick.On_JoystickMoveCenter += On_JoystickMoveCenter;        
    }
    void OnDisable()
    {
        EasyJoystick.On_JoystickTouchStart -= On_JoystickTouchStart;
        EasyJoystick.On_JoystickTouchUp -= On_JoystickTouchUp;
        EasyJoystick.On_JoystickMove -= On_JoystickMove;
        EasyJoystick.On_JoystickMoveEnd -= On_JoystickMoveEnd;
        EasyJoystick.On_JoystickMoveCenter -= On_JoystickMoveCenter;
    }
    void OnDestroy()
    {
        // Removing a delegate that is not subscribed does nothing, so this repeat after OnDisable
        // is harmless.
        EasyJoystick.On_JoystickTouchStart -= On_JoystickTouchStart;
        EasyJoystick.On_JoystickTouchUp -= On_JoystickTouchUp;
        EasyJoystick.On_JoystickMove -= On_JoystickMove;
        EasyJoystick.On_JoystickMoveEnd -= On_JoystickMoveEnd;
        EasyJoystick.On_JoystickMoveCenter -= On_JoystickMoveCenter;


        // Releasing a reference frees its registry slot, so Lua can collect that function.
        if (beginFuncRef != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, beginFuncRef);
        }

        if (endFuncRef != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, endFuncRef);
        }

        if (moveCenterFuncRef != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, moveCenterFuncRef);
        }

        if (touchStartFuncRef != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, touchStartFuncRef);
        }
        if (touchUpFuncRef != -1)
        {
            LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, touchUpFuncRef);
        }
    }

    /// <summary>
    /// Lua state pointer set in Start and used by every handler and by OnDestroy.
    /// </summary>
    IntPtr L;
	void Start () 
    {
        LuaState luaState = Global.lua;
        L = luaState.L;
        // Stack height saved here is restored once all lookups are done.
        int top = LuaDLL.lua_gettop(L);

        LuaDLL.lua_getglobal(L, "On_JoystickMove");
        if (LuaDLL.lua_isfunction(L, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "On_JoystickMove"));
            // Returning here leaves this reference and all later ones at -1, so those events are
            // ignored.
            return;
        }
        // luaL_ref pops the function from the top of the stack and returns its registry key.
        beginFuncRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);


        LuaDLL.lua_getglobal(L, "On_JoystickMoveEnd");
        if (LuaDLL.lua_isfunction(L, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "On_JoystickMoveEnd"));
            return;
        }
        endFuncRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);


        LuaDLL.lua_getglobal(L, "On_JoystickMoveCenter");
        if (LuaDLL.lua_isfunction(L, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "On_JoystickMoveCenter"));
            return;
        }
        moveCenterFuncRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);


        LuaDLL.lua_getglobal(L, "On_JoystickTouchStart");
        if (LuaDLL.lua_isfunction(L, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "On_JoystickTouchStart"));
            return;
        }
        touchStartFuncRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

        LuaDLL.lua_getglobal(L, "On_JoystickTouchUp");
        if (LuaDLL.lua_isfunction(L, -1) == 0)
        {
            Debuger.LogError(string.Format("error: method {0} not found!", "On_JoystickTouchUp"));
            return;
        }
        touchUpFuncRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

        // Resets the stack to the height saved before the lookups.
        LuaDLL.lua_settop(L, top);
	}

  

	void Update () 
    {
	}

    void On_JoystickMove(MovingJoystick move)
    {
        if (beginFuncRef == -1)
        {
            return;
        }

        int top = LuaDLL.lua_gettop(L);
        // Pushes the stored function. The three values below become its arguments in push order.
        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, beginFuncRef);
        // The angle comes first, then the raw x and y axis values. lua_call(L, 3, 0) pops the
        // function and these three values and keeps no results.
        LuaScriptMgr.Push(L, move.Axis2Angle(true));
        LuaScriptMgr.Push(L, move.joystickAxis.x);
        LuaScriptMgr.Push(L, move.joystickAxis.y);
        LuaDLL.lua_call(L, 3, 0);
        // Drops anything the call left on the stack so repeated events do not grow it.
        LuaDLL.lua_settop(L, top);
    }

    void On_JoystickMoveEnd(MovingJoystick move)
    {
        if (endFuncRef == -1)
        {
            return;
        }

        int top = LuaDLL.lua_gettop(L);
        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, endFuncRef);
        // Move end is reported with no arguments.
        LuaDLL.lua_call(L, 0, 0);
        LuaDLL.lua_settop(L, top);
    }

    void On_JoystickMoveCenter(MovingJoystick move, Vector2 center)
    {
        if (moveCenterFuncRef == -1)
        {
            return;
        }

        int top = LuaDLL.lua_gettop(L);
        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, moveCenterFuncRef);
        // The center vector is passed as two separate numbers, x then y, to match lua_call(L, 2,
        // 0).
        LuaScriptMgr.Push(L, center.x);
        LuaScriptMgr.Push(L, center.y);
        LuaDLL.lua_call(L, 2, 0);
        LuaDLL.lua_settop(L, top);
    }

    void On_JoystickTouchStart(MovingJoystick move)
    {
        if (touchStartFuncRef == -1)
        {
            return;
        }

        int top = LuaDLL.lua_gettop(L);
        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, touchStartFuncRef);
        // Touch start passes no arguments, and the joystick object is not forwarded to Lua.
        LuaDLL.lua_call(L, 0, 0);
        LuaDLL.lua_settop(L, top);
    }

    void On_JoystickTouchUp(MovingJoystick move)
    {
        if (touchUpFuncRef == -1)
        {
            return;
        }

        int top = LuaDLL.lua_gettop(L);
        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, touchUpFuncRef);
        // Touch up is called the same way as touch start, with no arguments.
        LuaDLL.lua_call(L, 0, 0);
        LuaDLL.lua_settop(L, top);
    }
}
