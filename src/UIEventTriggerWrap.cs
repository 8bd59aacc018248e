/*
 * Connects the UIEventTrigger component to Lua through LuaScriptMgr. __Register__ installs a
 * library named UIEventTrigger with MonoBehaviour as its parent type, the method table regs and
 * the property table fields. Each LuaField pairs a Lua property name with static getter and setter
 * callbacks: the target object is at stack index 1, and for setters the new value is at index 3.
 * Getters push one value and return 1, and setters change the component and return 0. The event
 * setters wrap Lua functions as EventDelegate entries on the component's handler lists, and
 * exceptions are caught and raised to Lua as messages prefixed with "error:".
 */
using System;
using LuaInterface;
using UnityEngine;
/// <summary>
/// Holds only static tables and callbacks, so the empty constructor below sets up nothing that the
/// binding uses.
/// </summary>
public class UIEventTriggerWrap
{
    public UIEventTriggerWrap()
    {

    }
    /// <summary>
    /// Method table passed to RegisterLib. New_s maps to __Create__, which raises an error instead
    /// of building an object. GetClassType and GetClassType_s both map to the same callback, so
    /// either name returns the same System.Type.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]{
       new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    
    };

    /// <summary>
    /// Property table: each entry gives the Lua name, its getter and its setter. current_s is
    /// backed by the static UIEventTrigger.current, and the thirteen on* entries expose the event
    /// handler lists. isColliderEnabled is given a null setter, so this table supplies no way to
    /// assign it.
    /// </summary>
    static LuaField[] fields = new LuaField[]{
    new LuaField("current_s", get_current_s, set_current_s),
    new LuaField("onHoverOver", get_onHoverOver, set_onHoverOver),
    new LuaField("onHoverOut", get_onHoverOut, set_onHoverOut),
    new LuaField("onPress", get_onPress, set_onPress),
    new LuaField("onRelease", get_onRelease, set_onRelease),
    new LuaField("onSelect", get_onSelect, set_onSelect),
    new LuaField("onDeselect", get_onDeselect, set_onDeselect),
    new LuaField("onClick", get_onClick, set_onClick),
    new LuaField("onDoubleClick", get_onDoubleClick, set_onDoubleClick),
    new LuaField("onDragStart", get_onDragStart, set_onDragStart),
    new LuaField("onDragEnd", get_onDragEnd, set_onDragEnd),
    new LuaField("onDragOver", get_onDragOver, set_onDragOver),
    new LuaField("onDragOut", get_onDragOut, set_onDragOut),
    new LuaField("onDrag", get_onDrag, set_onDrag),
    new LuaField("isColliderEnabled", get_isColliderEnabled,null),
   
        };

    /// <summary>
    /// Backs New_s. Nothing is constructed; the call always reports an error to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            LuaDLL.luaL_error(L, "UIEventTrigger class does not have a constructor function");
        }
        catch (Exception e)
        {
            // An exception thrown while raising the first error is reported in turn, with the
            // "error:" prefix.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // Zero results; this line only matters if luaL_error hands control back to C#.
        return 0;

    }

    /// <summary>
    /// Reads no arguments, pushes the System.Type for UIEventTrigger and reports one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(UIEventTrigger));
        return 1;
    }

    /// <summary>
    /// Called once per Lua state L to install the binding. Reading regs and fields here triggers
    /// their static initialisation, so both tables are filled before RegisterLib sees them.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        // The last argument names MonoBehaviour as the parent type of the registered library.
        LuaScriptMgr.RegisterLib(L, "UIEventTrigger", typeof(UIEventTrigger), regs, fields, typeof(MonoBehaviour));
    }

    /// <summary>
    /// Static getter: reads nothing from the stack and pushes UIEventTrigger.current as its one
    /// result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_current_s(IntPtr L)
    {
        try
        {
			LuaScriptMgr.Push(L, UIEventTrigger.current);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Shared getter pattern for every on* property: resolve the component at index 1, push its
    /// handler list, report one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onHoverOver(IntPtr L)
    {
        try
        {
            // Index 1 is the receiver that Lua indexed; this getter reads no other argument.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            // A null lookup is reported as an unknown member, using this property's name in the
            // message.
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onHoverOver");
            // A non-null object of another type makes this cast throw InvalidCastException, which
            // the catch turns into an "error:" message.
            UIEventTrigger self = (UIEventTrigger)o;
			// Lua receives the component's handler list as an object; the matching setter adds
			// EventDelegate entries to that same field.
			LuaScriptMgr.PushObject(L, self.onHoverOver);
			return 1;
        }
        catch (Exception e)
        {
            // Any exception in the lookup, the cast or the push becomes a Lua error with the
            // "error:" prefix.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern as get_onHoverOver, for the onHoverOut list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onHoverOut(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onHoverOut");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onHoverOut);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onPress handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onPress(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onPress");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onPress);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onRelease handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onRelease(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onRelease");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onRelease);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onSelect handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onSelect(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onSelect");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onSelect);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onDeselect handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onDeselect(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDeselect");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onDeselect);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onClick handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onClick(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onClick");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onClick);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onDoubleClick handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onDoubleClick(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDoubleClick");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onDoubleClick);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onDragStart handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onDragStart(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDragStart");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onDragStart);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onDragEnd handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onDragEnd(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDragEnd");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onDragEnd);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onDragOver handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onDragOver(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDragOver");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onDragOver);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onDragOut handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onDragOut(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDragOut");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onDragOut);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same pattern, returning the onDrag handler list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onDrag(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDrag");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaScriptMgr.PushObject(L, self.onDrag);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Getter for the one property without a setter in fields. It resolves the component the same
    /// way as the event getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isColliderEnabled(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name isColliderEnabled");
            UIEventTrigger self = (UIEventTrigger)o;
			// The value goes through Push, while the event getters use PushObject for their lists.
			LuaScriptMgr.Push(L, self.isColliderEnabled);
			return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Static setter for current_s. As with the instance setters, the value is read from index 3;
    /// index 1 is not inspected.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_current_s(IntPtr L)
    {
        try
        {
			// The result of GetNetObject is cast to UIEventTrigger; a value of another type
			// throws, and the throw is reported as an "error:" message. No results are returned.
			UIEventTrigger.current = (UIEventTrigger)LuaScriptMgr.GetNetObject(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Setter for onHoverOver. The assigned value is read from stack index 3. A nil value clears
    /// the list. A function appends one handler, and a table appends one handler per array
    /// element. Any other type is ignored and the call returns with no effect. Assigning a function
    /// or table therefore adds to the handlers already present rather than replacing them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onHoverOver(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onHoverOver");
            UIEventTrigger self = (UIEventTrigger)o;
			// Only the Lua type of the value at index 3 selects the branch below.
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			// Clear removes every entry in the list, including handlers that did not come from
			// Lua.
			if (lt == LuaTypes.LUA_TNIL)self.onHoverOver.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 // The lambda captures this LuaFunction, so C# keeps a reference to it for as long
				 // as the delegate stays in the list; _AutoDispose is switched on before the
				 // capture.
				 luafunc._AutoDispose = true; 
				 // The delegate takes no arguments, so the Lua function is called with none, and
				 // whatever it returns is discarded.
				 EventDelegate.Add(self.onHoverOver, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				// A copy of the table reference goes on top of the stack so relative indexes can
				// be used: once a key is pushed above it, the table sits at -2.
				LuaDLL.lua_pushvalue(L, 3);
				// lua_objlen gives the array length, so only keys 1..size are visited. Non-integer
				// keys are never read, and an empty table gives 0 and adds nothing.
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					// Trace for {f1, f2}: push 1, gettable swaps the key for f1 at -1, f1 is
					// added, pop leaves the table at -1 again. Key 2 repeats this, so two handlers
					// are appended in array order.
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					// The null check below skips any element for which GetLuaFunction yields no
					// function, so the rest of the array is still processed.
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						// fun is declared inside the loop body, so each lambda captures its own
						// variable and calls its own element rather than the last one read.
						EventDelegate.Add(self.onHoverOver, delegate() { fun.Call(); });
					}
				
					// Pops the element so the table copy is back at -1 before the next key is
					// pushed; without this, the -2 lookup would hit the wrong slot.
					LuaDLL.lua_pop(L, 1);
				}
				// Removes the table copy, leaving the stack at the height it had before this
				// branch.
				LuaDLL.lua_pop(L, 1);
			}
			// Setters give no values back to Lua.
			return 0;
        }
        catch (Exception e)
        {
            // Handlers are appended one at a time, so an exception partway through the table loop
            // leaves the earlier elements already in the list.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic as set_onHoverOver, applied to the onHoverOut list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onHoverOut(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onHoverOut");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onHoverOut.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onHoverOut, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onHoverOut, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to onPress. To replace the handlers rather than add to them, a script
    /// assigns nil first and then the new function or table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onPress(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onPress");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onPress.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 // Stack index 3 is read again here, after the type check confirmed that it holds
				 // a function.
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onPress, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onPress, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onRelease list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onRelease(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onRelease");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onRelease.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onRelease, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				// The loop is bounded by the length read once before it starts; the handlers are
				// added while it runs.
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onRelease, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onSelect list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onSelect(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onSelect");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onSelect.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onSelect, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onSelect, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onDeselect list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onDeselect(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDeselect");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onDeselect.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onDeselect, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onDeselect, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onClick list. Assigning a table of three functions appends three
    /// entries after any already present.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onClick(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onClick");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onClick.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onClick, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onClick, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onDoubleClick list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onDoubleClick(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDoubleClick");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onDoubleClick.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onDoubleClick, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onDoubleClick, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onDragStart list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onDragStart(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDragStart");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onDragStart.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onDragStart, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onDragStart, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onDragEnd list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onDragEnd(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDragEnd");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onDragEnd.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onDragEnd, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onDragEnd, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onDragOver list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onDragOver(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDragOver");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onDragOver.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onDragOver, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onDragOver, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onDragOut list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onDragOut(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDragOut");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onDragOut.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onDragOut, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onDragOut, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same logic, applied to the onDrag list: nil clears it, a function or table appends to it,
    /// and any other type leaves it unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onDrag(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null) LuaDLL.luaL_error(L, "unknown member name onDrag");
            UIEventTrigger self = (UIEventTrigger)o;
			LuaTypes lt = LuaDLL.lua_type(L, 3);
			if (lt == LuaTypes.LUA_TNIL)self.onDrag.Clear();
			else if(lt==LuaTypes.LUA_TFUNCTION)
			{
				 LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 3);
				 luafunc._AutoDispose = true; 
				 EventDelegate.Add(self.onDrag, delegate(){ luafunc.Call(); });
			}
			else if (lt == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.lua_pushvalue(L, 3);
				int  size = LuaDLL.lua_objlen(L, -1);
				for (int i = 1; i <= size; i++)
				{
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction  fun = LuaScriptMgr.GetLuaFunction(L, -1);

					if (fun != null)
					{
						fun._AutoDispose = true;
						EventDelegate.Add(self.onDrag, delegate() { fun.Call(); });
					}
				
					LuaDLL.lua_pop(L, 1);
				}
				// As in every table branch, this final pop balances the earlier lua_pushvalue of
				// index 3.
				LuaDLL.lua_pop(L, 1);
			}
			return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
