/*
 * Exposes UnityEngine.GUIText to Lua scripts through a constructor that takes no arguments, a
 * class-type query, and twelve properties, each with a getter and a setter. __Register__ passes
 * the regs and fields tables to LuaScriptMgr.RegisterLib under the name "GUIText", and Lua reads
 * and writes of those property names then run the static callbacks below. Each property callback
 * gets only the raw Lua state pointer and takes the GUIText from stack slot 1. LuaScriptMgr
 * helpers convert values between Lua and the engine's C# types. The constructor and the property
 * callbacks catch any exception and raise it again as a Lua error with the prefix "error:".
 */
using System;
using LuaInterface;

public class GUITextWrap
{
    /// <summary>
    /// Holds no state, because all the members that registration uses are static.
    /// </summary>
    public GUITextWrap()
    {
    }
    /// <summary>
    /// Method table passed to RegisterLib; "GetClassType" and "GetClassType_s" point at the same
    /// callback, so scripts reach it under either name.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    };

    /// <summary>
    /// Property table that pairs each Lua-visible name with the getter and setter for the GUIText
    /// property of the same name. Exposing another property needs both callbacks and an entry here,
    /// because this array is what RegisterLib receives.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("text", get_text, set_text),
        new LuaField("material", get_material, set_material),
        new LuaField("pixelOffset", get_pixelOffset, set_pixelOffset),
        new LuaField("font", get_font, set_font),
        new LuaField("alignment", get_alignment, set_alignment),
        new LuaField("anchor", get_anchor, set_anchor),
        new LuaField("lineSpacing", get_lineSpacing, set_lineSpacing),
        new LuaField("tabSize", get_tabSize, set_tabSize),
        new LuaField("fontSize", get_fontSize, set_fontSize),
        new LuaField("fontStyle", get_fontStyle, set_fontStyle),
        new LuaField("richText", get_richText, set_richText),
        new LuaField("color", get_color, set_color),
    };

    /// <summary>
    /// Lua-callable constructor, marked with MonoPInvokeCallback because Lua calls it from native
    /// code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of values the caller passed, and only a count of 0
            // creates a component; a call with one argument gives count 1 and goes to the error
            // branch.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // A component must be added to a GameObject to have an engine counterpart, so a
                // new GameObject is created to hold it.
                UnityEngine.GUIText obj = new UnityEngine.GameObject("GUIText").AddComponent<UnityEngine.GUIText>();
                // Pushes the new component as the only result, which matches the returned count of
                // 1.
                LuaScriptMgr.Push(L, obj);
                return 1;
            }
            else
            {
                // Reports a wrong argument count as a Lua error that names the method.
                LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUIText.New");
            }
        }
        catch (Exception e)
        {
            // Turns any managed exception into a Lua error, so the calling script sees the message
            // with the "error:" prefix.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        // A return of 0 tells Lua that no results were pushed.
        return 0;
    }

    /// <summary>
    /// Pushes the System.Type of GUIText, so a script can get the class type without an instance;
    /// it reads no arguments from the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(UnityEngine.GUIText));
        return 1;
    }

    /// <summary>
    /// Registers both tables under the Lua name "GUIText" for UnityEngine.GUIText, with
    /// UnityEngine.GUIElement given as its base type.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "GUIText", typeof(UnityEngine.GUIText), regs, fields, typeof(UnityEngine.GUIElement));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_text(IntPtr L)
    {
        try
        {
            // Slot 1 holds the object whose property is read; GetLuaObject maps it back to its C#
            // object, and a null result is reported as an unknown member.
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name text");
            }

            // The direct cast throws InvalidCastException if slot 1 holds some other C# object,
            // and the catch below turns that into an "error:" Lua error.
            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // The string is pushed as the one return value that the final return 1 counts.
            LuaScriptMgr.Push(L, obj.text);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_material(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name material");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // Pushes the material; set_material takes it back from slot 3 through GetNetObject and
            // a cast.
            LuaScriptMgr.Push(L, obj.material);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pixelOffset(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pixelOffset");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // pixelOffset is a Vector2, and the matching setter reads it back with GetVector2.
            LuaScriptMgr.Push(L, obj.pixelOffset);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_font(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name font");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            LuaScriptMgr.Push(L, obj.font);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_alignment(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name alignment");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // Enum properties are pushed with PushEnum, but their setters read a plain Lua number,
            // so a script that assigns 2 stores (TextAlignment)2.
            LuaScriptMgr.PushEnum(L, obj.alignment);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_anchor(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name anchor");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // Pushed the same way as alignment; set_anchor converts slot 3 with luaL_checknumber.
            LuaScriptMgr.PushEnum(L, obj.anchor);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lineSpacing(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lineSpacing");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // lineSpacing is a float, and its setter narrows the Lua double with a (float) cast.
            LuaScriptMgr.Push(L, obj.lineSpacing);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tabSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name tabSize");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // tabSize is pushed as read, and its setter narrows to float like lineSpacing.
            LuaScriptMgr.Push(L, obj.tabSize);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fontSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name fontSize");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // fontSize is an int, and the setter truncates the Lua number toward zero, so 12.9 is
            // stored as 12.
            LuaScriptMgr.Push(L, obj.fontSize);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fontStyle(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name fontStyle");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // Pushed with PushEnum; the setter casts through int first, so 1.8 becomes style 1.
            LuaScriptMgr.PushEnum(L, obj.fontStyle);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_richText(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name richText");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // Pushes a bool, which set_richText reads back with GetBoolean.
            LuaScriptMgr.Push(L, obj.richText);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_color(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name color");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // Pushes the color, which set_color reads back from slot 3 with GetColor.
            LuaScriptMgr.Push(L, obj.color);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Setters read the object from slot 1 and the new value from slot 3; slot 2 is never read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_text(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name text");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // GetString converts slot 3 to a C# string for the text property.
            obj.text = LuaScriptMgr.GetString(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        // Setters push nothing and so report 0 results.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_material(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name material");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // GetNetObject returns the C# object held in slot 3; the cast throws
            // InvalidCastException for any type other than Material, and that surfaces as an
            // "error:" Lua error.
            obj.material = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pixelOffset(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pixelOffset");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // GetVector2 converts slot 3 into a Vector2 before it is assigned.
            obj.pixelOffset = LuaScriptMgr.GetVector2(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_font(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name font");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // As with material, the cast only succeeds if slot 3 holds a Font.
            obj.font = (UnityEngine.Font)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_alignment(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name alignment");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // luaL_checknumber raises a Lua error if slot 3 is not a number. The explicit cast
            // turns 2.0 into (TextAlignment)2, and no range check is made here.
            obj.alignment = (UnityEngine.TextAlignment)LuaDLL.luaL_checknumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_anchor(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name anchor");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // Uses the same numeric conversion as alignment, here into TextAnchor.
            obj.anchor = (UnityEngine.TextAnchor)LuaDLL.luaL_checknumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lineSpacing(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lineSpacing");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // GetNumber gives a double, which is narrowed to float for lineSpacing.
            obj.lineSpacing = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tabSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name tabSize");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // Narrows to float for tabSize in the same way.
            obj.tabSize = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fontSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name fontSize");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // The (int) cast drops the fraction toward zero, so -3.7 becomes -3.
            obj.fontSize = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fontStyle(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name fontStyle");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // The number is truncated to int before the enum cast, so 2.9 gives (FontStyle)2.
            obj.fontStyle = (UnityEngine.FontStyle)(int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_richText(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name richText");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // GetBoolean converts slot 3 for richText.
            obj.richText = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_color(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name color");
            }

            UnityEngine.GUIText obj = (UnityEngine.GUIText)o;
            // GetColor converts slot 3 into a Color before it is assigned.
            obj.color = LuaScriptMgr.GetColor(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
}
