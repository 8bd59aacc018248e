/*
 * Exposes the UIGrid component to Lua scripts through LuaInterface. The regs table binds Lua
 * method names to static callbacks, the fields table binds property names to getter and setter
 * callbacks, and __Register__ hands both tables to LuaScriptMgr with UIWidgetContainer as the base
 * type. Every callback receives the Lua state, reads its arguments from the Lua stack, calls into
 * UIGrid, pushes any result and returns how many values it pushed. Exceptions from UIGrid or from
 * argument conversion are caught and raised as Lua errors whose text is "error:" followed by the
 * exception message. Instance callbacks expect the grid in stack slot 1, while the entries whose
 * Lua names end in _s read no grid.
 */
using System;
using LuaInterface;

public class UIGridWrap
{
    /// <summary>
    /// Method table handed to LuaScriptMgr.RegisterLib by __Register__. Each entry pairs the name
    /// Lua code calls with the callback that runs for it. GetClassType is listed twice, under an
    /// instance name and an _s name, and both route to the same __GetClassType__ callback. A new
    /// wrapper callback is reachable from Lua only once it has an entry here.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("GetChildList", GetChildList),
        new LuaMethod("GetChild", GetChild),
        new LuaMethod("GetIndex", GetIndex),
        new LuaMethod("AddChild", AddChild),
        new LuaMethod("RemoveChild", RemoveChild),
        new LuaMethod("SortByName_s", SortByName_s),
        new LuaMethod("SortHorizontal_s", SortHorizontal_s),
        new LuaMethod("SortVertical_s", SortVertical_s),
        new LuaMethod("Reposition", Reposition),
        new LuaMethod("ConstrainWithinPanel", ConstrainWithinPanel),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    };


    /// <summary>
    /// Property table registered alongside regs. Each entry names a Lua-visible property with its
    /// getter and setter callbacks. repositionNow has a null getter, so it is bound for writing
    /// only, while every other entry has both.
    /// </summary>
    static LuaField[] fields = new LuaField[]
    {
        new LuaField("arrangement", get_arrangement, set_arrangement),
        new LuaField("sorting", get_sorting, set_sorting),
        new LuaField("pivot", get_pivot, set_pivot),
        new LuaField("maxPerLine", get_maxPerLine, set_maxPerLine),
        new LuaField("cellWidth", get_cellWidth, set_cellWidth),
        new LuaField("cellHeight", get_cellHeight, set_cellHeight),
        new LuaField("animateSmoothly", get_animateSmoothly, set_animateSmoothly),
        new LuaField("hideInactive", get_hideInactive, set_hideInactive),
        new LuaField("keepWithinPanel", get_keepWithinPanel, set_keepWithinPanel),
        new LuaField("onReposition", get_onReposition, set_onReposition),
        new LuaField("onCustomSort", get_onCustomSort, set_onCustomSort),
        new LuaField("repositionNow", null, set_repositionNow),
    };

    /// <summary>
    /// Lua constructor, registered as New_s. It accepts only a call with no arguments. Any argument
    /// count other than zero raises "invalid arguments to method: UIGrid.New" and creates nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // A component must be added to a GameObject to have an engine counterpart, so a
                // new GameObject is created to hold it.
                UIGrid obj = new UnityEngine.GameObject("UIGrid").AddComponent<UIGrid>();
                // The component is pushed rather than its GameObject, so Lua receives the UIGrid
                // itself. The 1 returned tells Lua that one result is on the stack.
                LuaScriptMgr.Push(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: UIGrid.New");
            }
        }
        catch (Exception e)
        {
            // An exception thrown while creating the GameObject or adding the component becomes a
            // Lua error carrying its message.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Pushes the System.Type for UIGrid and returns one result. It neither reads the stack nor
    /// catches exceptions, so it behaves the same whether or not Lua passes an instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(UIGrid));
        return 1;
    }


    /// <summary>
    /// Binds the "UIGrid" library using regs and fields, with UIWidgetContainer as the base type.
    /// fields is private and used only here, so property access from Lua depends on this call.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "UIGrid", typeof(UIGrid), regs, fields, typeof(UIWidgetContainer));
    }

    /// <summary>
    /// Getter for arrangement; the other getters below follow the same steps. Slot 1 must hold the
    /// grid, and a null from GetLuaObject raises "unknown member name arrangement". The value is
    /// pushed with PushEnum rather than Push, and 1 is returned for the single pushed value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_arrangement(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name arrangement");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.PushEnum(L, obj.arrangement);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Same steps as get_arrangement, pushing sorting through PushEnum.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sorting(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name sorting");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.PushEnum(L, obj.sorting);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes pivot through PushEnum; set_pivot writes it as a UIWidget.Pivot.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pivot(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pivot");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.PushEnum(L, obj.pivot);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes maxPerLine with the general Push used for non-enum values; set_maxPerLine stores it
    /// as a truncated int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_maxPerLine(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name maxPerLine");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.Push(L, obj.maxPerLine);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes cellWidth; set_cellWidth stores it narrowed to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cellWidth(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cellWidth");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.Push(L, obj.cellWidth);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes cellHeight, stored as float by set_cellHeight.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cellHeight(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cellHeight");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.Push(L, obj.cellHeight);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes the animateSmoothly flag as read; set_animateSmoothly writes it with GetBoolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_animateSmoothly(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name animateSmoothly");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.Push(L, obj.animateSmoothly);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes the hideInactive flag, set through GetBoolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_hideInactive(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name hideInactive");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.Push(L, obj.hideInactive);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes the keepWithinPanel flag, set through GetBoolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_keepWithinPanel(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name keepWithinPanel");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.Push(L, obj.keepWithinPanel);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// The delegate is cast to object so that Push's object overload is chosen. If onReposition was
    /// assigned from Lua, the value returned is the C# lambda built in set_onReposition, not the
    /// original Lua function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onReposition(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onReposition");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.Push(L, (object)obj.onReposition);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes onCustomSort as object, in the same way as get_onReposition. After an assignment from
    /// Lua, the value returned is the wrapping comparer lambda.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onCustomSort(IntPtr L)
    {
        object o = null;

        try
        {

            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onCustomSort");
            }

            UIGrid obj = (UIGrid)o;
            LuaScriptMgr.Push(L, (object)obj.onCustomSort);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Setter for arrangement; the other setters follow the same steps. Slot 1 holds the grid and
    /// slot 3 holds the new value; slot 2 is not read. GetNumber returns a double that the int cast
    /// truncates before conversion to the enum, so 1.9 selects the member numbered 1. The setter
    /// returns 0 because it pushes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_arrangement(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name arrangement");
            }

            UIGrid obj = (UIGrid)o;
            obj.arrangement = (UIGrid.Arrangement)(int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Same steps as set_arrangement, truncating the number at slot 3 to a UIGrid.Sorting value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sorting(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name sorting");
            }

            UIGrid obj = (UIGrid)o;
            obj.sorting = (UIGrid.Sorting)(int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Truncates the number at slot 3 to int and casts it to UIWidget.Pivot.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pivot(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pivot");
            }

            UIGrid obj = (UIGrid)o;
            obj.pivot = (UIWidget.Pivot)(int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// The int cast truncates toward zero, so 3.7 stores 3 and -0.5 stores 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_maxPerLine(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name maxPerLine");
            }

            UIGrid obj = (UIGrid)o;
            obj.maxPerLine = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// The double from slot 3 is narrowed to float, so digits beyond float precision are lost.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cellWidth(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cellWidth");
            }

            UIGrid obj = (UIGrid)o;
            obj.cellWidth = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Narrows the double at slot 3 to float, as set_cellWidth does.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cellHeight(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cellHeight");
            }

            UIGrid obj = (UIGrid)o;
            obj.cellHeight = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Reads slot 3 with GetBoolean and stores the result directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_animateSmoothly(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name animateSmoothly");
            }

            UIGrid obj = (UIGrid)o;
            obj.animateSmoothly = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Stores the boolean read from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_hideInactive(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name hideInactive");
            }

            UIGrid obj = (UIGrid)o;
            obj.hideInactive = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Stores the boolean read from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_keepWithinPanel(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name keepWithinPanel");
            }

            UIGrid obj = (UIGrid)o;
            obj.keepWithinPanel = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Assigns a Lua function to onReposition. When GetLuaFunction returns null for slot 3, the
    /// delegate is cleared rather than wrapped.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))] static int set_onReposition(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onReposition");
            }

            UIGrid obj = (UIGrid)o;
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

            if (func == null)
            {
                obj.onReposition = null;
            }
            else
            {
                // _AutoDispose is set on the captured LuaFunction. The lambda keeps that single
                // instance and calls it with no arguments each time UIGrid invokes onReposition,
                // discarding whatever the Lua function returns.
                func._AutoDispose = true;
                obj.onReposition = () =>
                {
                    func.Call();
                };
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Assigns a Lua comparison function to onCustomSort. As with onReposition, a null from
    /// GetLuaFunction clears the delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))] static int set_onCustomSort(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onCustomSort");
            }

            UIGrid obj = (UIGrid)o;
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

            if (func == null)
            {
                obj.onCustomSort = null;
            }
            else
            {
                func._AutoDispose = true;
                // Both delegate arguments are passed to the Lua function unchanged, and its first
                // result is converted with Convert.ToInt32. That conversion rounds to the nearest
                // integer, with halves going to even. A Lua return of -0.4 becomes 0 and compares
                // as equal, 1.5 becomes 2, and 2.5 also becomes 2.
                obj.onCustomSort = (p0, p1) =>
                {
                    return Convert.ToInt32(func.Call(p0, p1)[0]);
                };
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// This is the only accessor bound for repositionNow, because its getter entry in fields is
    /// null. It reads a boolean from slot 3 in the same way as the other flag setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_repositionNow(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name repositionNow");
            }

            UIGrid obj = (UIGrid)o;
            obj.repositionNow = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Requires exactly one argument, the grid, which CheckArgsCount enforces. The returned
    /// List&lt;Transform&gt; is pushed with PushObject, unlike the Push calls used for scalar and
    /// Transform results elsewhere.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetChildList(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            UIGrid obj = LuaScriptMgr.GetNetObject<UIGrid>(L, 1);
            System.Collections.Generic.List<UnityEngine.Transform> o = obj.GetChildList();
            LuaScriptMgr.PushObject(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Expects the grid and a number. The number is truncated to int, so 2.9 requests index 2.
    /// Whatever UIGrid.GetChild does with that index, including throwing, reaches Lua either as the
    /// pushed Transform or as an "error:" message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetChild(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            UIGrid obj = LuaScriptMgr.GetNetObject<UIGrid>(L, 1);
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            UnityEngine.Transform o = obj.GetChild(arg0);
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Expects the grid and a Transform in slot 2, and pushes the int that UIGrid.GetIndex returns
    /// for it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIndex(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            UIGrid obj = LuaScriptMgr.GetNetObject<UIGrid>(L, 1);
            UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 2);
            int o = obj.GetIndex(arg0);
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Chooses the overload by argument count. Two arguments (grid and Transform) call
    /// AddChild(Transform). Three arguments add a boolean from slot 3 and call AddChild(Transform,
    /// bool). Any other count raises "invalid arguments to method: UIGrid.AddChild". Both valid
    /// paths return 0 because nothing is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddChild(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                UIGrid obj = LuaScriptMgr.GetNetObject<UIGrid>(L, 1);
                UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 2);
                obj.AddChild(arg0);
                return 0;
            }
            else if (count == 3)
            {
                UIGrid obj = LuaScriptMgr.GetNetObject<UIGrid>(L, 1);
                UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 2);
                bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
                obj.AddChild(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: UIGrid.AddChild");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Expects the grid and a Transform, and pushes the boolean returned by UIGrid.RemoveChild so
    /// Lua can test the outcome.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveChild(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            UIGrid obj = LuaScriptMgr.GetNetObject<UIGrid>(L, 1);
            UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 2);
            bool o = obj.RemoveChild(arg0);
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Static comparison exposed to Lua. Slots 1 and 2 both hold Transforms and no grid is read, so
    /// exactly two arguments are required. The int from UIGrid.SortByName is pushed unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SortByName_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
            UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 2);
            int o = UIGrid.SortByName(arg0, arg1);
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Same shape as SortByName_s: two Transforms in and the int result of UIGrid.SortHorizontal
    /// out.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SortHorizontal_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
            UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 2);
            int o = UIGrid.SortHorizontal(arg0, arg1);
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Same shape as SortByName_s, forwarding to UIGrid.SortVertical and pushing its int result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SortVertical_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
            UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 2);
            int o = UIGrid.SortVertical(arg0, arg1);
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Takes only the grid, calls Reposition on it and pushes nothing. Passing any extra argument
    /// fails CheckArgsCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reposition(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            UIGrid obj = LuaScriptMgr.GetNetObject<UIGrid>(L, 1);
            obj.Reposition();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Takes only the grid and calls ConstrainWithinPanel. It returns 0 because the call produces
    /// nothing to push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ConstrainWithinPanel(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            UIGrid obj = LuaScriptMgr.GetNetObject<UIGrid>(L, 1);
            obj.ConstrainWithinPanel();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

}
