/*
 * Bridges the UIInput text-input component to Lua scripts through static callbacks that read
 * arguments from the Lua stack and push results back. __Register__ hands the method table regs and
 * the property table fields to LuaScriptMgr.RegisterLib under the name UIInput. Lua accesses to
 * each listed property are routed to its paired get_ or set_ function, and calls such as
 * input:Submit() go to the method wrappers. Every callback returns the number of values it pushed,
 * and any C# exception becomes a Lua error whose message starts with "error:". The event setters
 * turn a Lua function, or an array of functions, into callbacks on the component's event lists,
 * and set_onValidate wraps a Lua function as a per-character validator delegate.
 */
using System;
using LuaInterface;

public class UIInputWrap
{
	/// <summary>
	/// Method table passed to RegisterLib: each entry pairs the name Lua uses with the static
	/// callback that runs it. Entries ending in _s take no instance. GetClassType appears twice, so
	/// the same callback can be reached under either name.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Validate", Validate),
		new LuaMethod("Submit", Submit),
		new LuaMethod("UpdateLabel", UpdateLabel),
		new LuaMethod("RemoveFocus", RemoveFocus),
		new LuaMethod("SaveValue", SaveValue),
		new LuaMethod("LoadValue", LoadValue),
		new LuaMethod("New_s", _CreateUIInput),
        new LuaMethod("GetClassType", GetClassType),
        new LuaMethod("GetClassType_s", GetClassType), 
    };
    /// <summary>
    /// Property table: each entry names a Lua-visible property with its getter and setter. A null
    /// setter, as for inputShouldBeHidden and caret, means the table gives that property no write
    /// path. current_s and selection_s map to static members of UIInput, not to the instance in
    /// stack slot 1.
    /// </summary>
    static LuaField[] fields = new LuaField[]
    {
        new LuaField("current_s", get_current_s, set_current_s),
        new LuaField("selection_s", get_selection_s, set_selection_s),
        new LuaField("label", get_label, set_label),
        new LuaField("inputType", get_inputType, set_inputType),
        new LuaField("onReturnKey", get_onReturnKey, set_onReturnKey),
        new LuaField("keyboardType", get_keyboardType, set_keyboardType),
        new LuaField("hideInput", get_hideInput, set_hideInput),
        new LuaField("selectAllTextOnFocus", get_selectAllTextOnFocus, set_selectAllTextOnFocus),
        new LuaField("validation", get_validation, set_validation),
        new LuaField("characterLimit", get_characterLimit, set_characterLimit),
        new LuaField("savedAs", get_savedAs, set_savedAs),
        new LuaField("activeTextColor", get_activeTextColor, set_activeTextColor),
        new LuaField("caretColor", get_caretColor, set_caretColor),
        new LuaField("selectionColor", get_selectionColor, set_selectionColor),
        new LuaField("onSubmit", get_onSubmit, set_onSubmit),
        new LuaField("onChange", get_onChange, set_onChange),
        new LuaField("onValidate", get_onValidate, set_onValidate),
        new LuaField("defaultText", get_defaultText, set_defaultText),
        new LuaField("inputShouldBeHidden", get_inputShouldBeHidden, null),
        new LuaField("value", get_value, set_value),
        new LuaField("isSelected", get_isSelected, set_isSelected),
        new LuaField("cursorPosition", get_cursorPosition, set_cursorPosition),
        new LuaField("selectionStart", get_selectionStart, set_selectionStart),
        new LuaField("selectionEnd", get_selectionEnd, set_selectionEnd),
        new LuaField("caret", get_caret, null),
    };

	/// <summary>
	/// MonoPInvokeCallback marks a static method as callable from native Lua code, which
	/// ahead-of-time compiled Mono platforms need for such reverse calls. Every callback in this
	/// class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIInput(IntPtr L)
	{
		try
		{
			// No UIInput is ever created here. Calling New_s from Lua always raises this error, so
			// scripts must obtain an existing component some other way.
			LuaDLL.luaL_error(L, "UIInput class does not have a constructor function");
			return 0;
		}
		catch(Exception e)
		{
			// This is the conversion every callback uses: a C# exception becomes a Lua error with
			// the message "error:" followed by the exception message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object for UIInput, not an instance. Returning 1 tells Lua that
		// one result is on the stack.
		LuaScriptMgr.Push(L, typeof(UIInput));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Must run on a Lua state before scripts there can use UIInput. MonoBehaviour is passed as
		// the parent type alongside the two tables.
		LuaScriptMgr.RegisterLib(L, "UIInput", typeof(UIInput), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_current_s(IntPtr L)
    {
        try
        {
            // Static getter: it reads UIInput.current directly, and nothing on the Lua stack is
            // consulted.
            LuaScriptMgr.Push(L, UIInput.current);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selection_s(IntPtr L)
    {
        try
        {
            // Same pattern as get_current_s, for the static UIInput.selection.
            LuaScriptMgr.Push(L, UIInput.selection);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_label(IntPtr L)
    {
        try
        {
            // Slot 1 holds the object the property was read on. When GetLuaObject yields null, a
            // Lua error names the property, e.g. "unknown member name label".
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name label");
            }

            // The cast assumes slot 1 is a UIInput. Any other object type throws
            // InvalidCastException, which the catch reports as a Lua error.
            UIInput obj = (UIInput)o;
            // Returns 1 because exactly one value, the label, was pushed.
            LuaScriptMgr.Push(L, obj.label);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_inputType(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name inputType");
            }

            UIInput obj = (UIInput)o;
            // Enum properties are pushed with PushEnum on read, but set_inputType reads a plain
            // number. Both sides therefore rely on the enum's underlying integer values.
            LuaScriptMgr.PushEnum(L, obj.inputType);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onReturnKey(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onReturnKey");
            }

            UIInput obj = (UIInput)o;
            // onReturnKey follows the same enum pattern as inputType, and its setter likewise
            // expects a number.
            LuaScriptMgr.PushEnum(L, obj.onReturnKey);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_keyboardType(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name keyboardType");
            }

            UIInput obj = (UIInput)o;
            // Read side of the keyboardType pair. Writing it from Lua goes through
            // set_keyboardType, which casts a number.
            LuaScriptMgr.PushEnum(L, obj.keyboardType);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_hideInput(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name hideInput");
            }

            UIInput obj = (UIInput)o;
            // Pushed as a Lua boolean. The matching setter reads it back with GetBoolean from slot
            // 3.
            LuaScriptMgr.Push(L, obj.hideInput);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selectAllTextOnFocus(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectAllTextOnFocus");
            }

            UIInput obj = (UIInput)o;
            // Same boolean path as hideInput.
            LuaScriptMgr.Push(L, obj.selectAllTextOnFocus);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_validation(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name validation");
            }

            UIInput obj = (UIInput)o;
            // validation is pushed with PushEnum. Writes come back as numbers cast to
            // UIInput.Validation.
            LuaScriptMgr.PushEnum(L, obj.validation);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_characterLimit(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name characterLimit");
            }

            UIInput obj = (UIInput)o;
            // Pushed as a number. set_characterLimit truncates any fraction on the way back in.
            LuaScriptMgr.Push(L, obj.characterLimit);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_savedAs(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name savedAs");
            }

            UIInput obj = (UIInput)o;
            // String property, paired with set_savedAs, which reads slot 3 with GetString.
            LuaScriptMgr.Push(L, obj.savedAs);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_activeTextColor(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name activeTextColor");
            }

            UIInput obj = (UIInput)o;
            // Colour properties are pushed with the Color overload of Push and read back with
            // GetColor.
            LuaScriptMgr.Push(L, obj.activeTextColor);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_caretColor(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name caretColor");
            }

            UIInput obj = (UIInput)o;
            // Same colour round trip as activeTextColor.
            LuaScriptMgr.Push(L, obj.caretColor);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selectionColor(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectionColor");
            }

            UIInput obj = (UIInput)o;
            // Same colour round trip as activeTextColor.
            LuaScriptMgr.Push(L, obj.selectionColor);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onSubmit(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onSubmit");
            }

            UIInput obj = (UIInput)o;
            // The event list itself is pushed with PushObject, so Lua receives the list object,
            // not a function. Assigning to onSubmit does not replace this list: it goes through
            // set_onSubmit, which clears it or adds to it.
            LuaScriptMgr.PushObject(L, obj.onSubmit);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onChange(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onChange");
            }

            UIInput obj = (UIInput)o;
            // As with onSubmit, the onChange event list is exposed as an object.
            LuaScriptMgr.PushObject(L, obj.onChange);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onValidate(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onValidate");
            }

            UIInput obj = (UIInput)o;
            // onValidate is a single delegate, not a list, and is pushed with Push. After
            // set_onValidate has run, this is the wrapping lambda, not the Lua function that was
            // assigned.
            LuaScriptMgr.Push(L, obj.onValidate);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_defaultText(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name defaultText");
            }

            UIInput obj = (UIInput)o;
            // String property; its setter reads slot 3 with GetString.
            LuaScriptMgr.Push(L, obj.defaultText);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_inputShouldBeHidden(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name inputShouldBeHidden");
            }

            UIInput obj = (UIInput)o;
            // Read-only from Lua: fields gives inputShouldBeHidden no setter, so this getter is
            // its only path.
            LuaScriptMgr.Push(L, obj.inputShouldBeHidden);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_value(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name value");
            }

            UIInput obj = (UIInput)o;
            // Pushes the component's current text as a string. set_value writes it back through
            // the same property.
            LuaScriptMgr.Push(L, obj.value);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isSelected(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name isSelected");
            }

            UIInput obj = (UIInput)o;
            // Readable and writable. Writes go through set_isSelected with GetBoolean.
            LuaScriptMgr.Push(L, obj.isSelected);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cursorPosition(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cursorPosition");
            }

            UIInput obj = (UIInput)o;
            // Cursor and selection positions leave as plain integers. On the way in they are
            // truncated from Lua numbers, e.g. 4.8 becomes 4.
            LuaScriptMgr.Push(L, obj.cursorPosition);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selectionStart(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectionStart");
            }

            UIInput obj = (UIInput)o;
            // Same integer read as cursorPosition.
            LuaScriptMgr.Push(L, obj.selectionStart);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_selectionEnd(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectionEnd");
            }

            UIInput obj = (UIInput)o;
            // Same integer read as cursorPosition.
            LuaScriptMgr.Push(L, obj.selectionEnd);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_caret(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name caret");
            }

            UIInput obj = (UIInput)o;
            // Like inputShouldBeHidden, caret has a null setter in fields, so the table gives Lua
            // read access only.
            LuaScriptMgr.Push(L, obj.caret);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }        
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_current_s(IntPtr L)
    {
        try
        {
            // Static setter: the assigned value is read from slot 3, and slots 1 and 2 are not
            // read. A value that is not a UIInput throws InvalidCastException, which becomes a Lua
            // error instead of being stored.
            UIInput.current = (UIInput)LuaScriptMgr.GetNetObject(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selection_s(IntPtr L)
    {
        try
        {
            // Same as set_current_s, for the static UIInput.selection.
            UIInput.selection = (UIInput)LuaScriptMgr.GetNetObject(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_label(IntPtr L)
    {
        try
        {
            // Setters follow the getter layout: slot 1 is the target object and slot 3 the new
            // value.
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name label");
            }

            UIInput obj = (UIInput)o;
            // Cast to UILabel: assigning anything other than a UILabel throws, and the error is
            // reported to Lua before anything is stored.
            obj.label = (UILabel)LuaScriptMgr.GetNetObject(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_inputType(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name inputType");
            }

            UIInput obj = (UIInput)o;
            // Enum setters cast a Lua number. The double is truncated toward zero, e.g. 2.9
            // becomes 2, and C# enum casts store a value outside the defined members without any
            // range check.
            obj.inputType = (UIInput.InputType)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onReturnKey(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onReturnKey");
            }

            UIInput obj = (UIInput)o;
            // Same numeric enum cast as set_inputType, into UIInput.OnReturnKey.
            obj.onReturnKey = (UIInput.OnReturnKey)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_keyboardType(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name keyboardType");
            }

            UIInput obj = (UIInput)o;
            // Same numeric enum cast as set_inputType, into UIInput.KeyboardType.
            obj.keyboardType = (UIInput.KeyboardType)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_hideInput(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name hideInput");
            }

            UIInput obj = (UIInput)o;
            // GetBoolean reads the new flag from slot 3.
            obj.hideInput = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selectAllTextOnFocus(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectAllTextOnFocus");
            }

            UIInput obj = (UIInput)o;
            // Same boolean write as set_hideInput.
            obj.selectAllTextOnFocus = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_validation(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name validation");
            }

            UIInput obj = (UIInput)o;
            // Same numeric cast as set_inputType, into UIInput.Validation.
            obj.validation = (UIInput.Validation)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_characterLimit(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name characterLimit");
            }

            UIInput obj = (UIInput)o;
            // The Lua number is truncated to int, e.g. 12.7 becomes 12. No range check is made
            // here.
            obj.characterLimit = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_savedAs(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name savedAs");
            }

            UIInput obj = (UIInput)o;
            // GetString reads the new savedAs string from slot 3.
            obj.savedAs = LuaScriptMgr.GetString(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_activeTextColor(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name activeTextColor");
            }

            UIInput obj = (UIInput)o;
            // GetColor reads slot 3 as a Color for the component.
            obj.activeTextColor = LuaScriptMgr.GetColor(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_caretColor(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name caretColor");
            }

            UIInput obj = (UIInput)o;
            // Same colour write as set_activeTextColor.
            obj.caretColor = LuaScriptMgr.GetColor(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selectionColor(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectionColor");
            }

            UIInput obj = (UIInput)o;
            // Same colour write as set_activeTextColor.
            obj.selectionColor = LuaScriptMgr.GetColor(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onSubmit(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onSubmit");
            }
            
            UIInput obj = (UIInput)o;

            // The Lua type of the assigned value picks the branch. nil empties the list, a
            // function adds one handler, and a table adds each function in its array part. Any
            // other type changes nothing and returns without error.
            LuaTypes type = LuaDLL.lua_type(L, 3);
            
            if (type == LuaTypes.LUA_TNIL)
            {
                // nil is the only branch here that removes handlers. The other branches call
                // EventDelegate.Add on the existing list and never clear it first.
                obj.onSubmit.Clear();
            }
            else if (type == LuaTypes.LUA_TFUNCTION)
            {
                // The Lua function is wrapped in a parameterless lambda that calls it and discards
                // its results. _AutoDispose is set on it before the lambda captures it.
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
                func._AutoDispose = true;
                EventDelegate.Add(obj.onSubmit, () => func.Call());
            }
            else if (type == LuaTypes.LUA_TTABLE)
            {
                // A copy of the table is pushed so it can be addressed at -1 while iterating.
                // lua_objlen gives the array length: e.g. {f1, f2} yields n = 2, and two handlers
                // are added in that order.
                LuaDLL.lua_pushvalue(L, 3);
                
                for(int i = 1, n = LuaDLL.lua_objlen(L, -1); i <= n; ++i)
                {
                    // Pushing i and calling lua_gettable replaces the key with t[i]. The element
                    // is now at -1 and the table copy at -2.
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_gettable(L, -2);
                    // func is declared inside the loop body, so each lambda captures its own
                    // variable. Moving the declaration outside the loop would make every handler
                    // call the last function.
                    LuaFunction func = LuaScriptMgr.GetLuaFunction(L, -1);
                    
                    // Elements for which GetLuaFunction yields null are skipped, so such entries
                    // add nothing.
                    if (func != null)
                    {
                        func._AutoDispose = true;
                        EventDelegate.Add(obj.onSubmit, () => func.Call());
                    }

                    // Pops the element, which brings the table copy back to -1 for the next index.
                    LuaDLL.lua_pop(L, 1);                    
                }
                
                // Pops the table copy, leaving the stack as it was before this branch.
                LuaDLL.lua_pop(L, 1);
            }

            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onChange(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onChange");
            }
            
            UIInput obj = (UIInput)o;

            // Same three-way dispatch as set_onSubmit, applied to obj.onChange.
            LuaTypes type = LuaDLL.lua_type(L, 3);
            
            if (type == LuaTypes.LUA_TNIL)
            {
                // nil is the only branch that removes onChange handlers. The other branches only
                // add.
                obj.onChange.Clear();
            }
            else if (type == LuaTypes.LUA_TFUNCTION)
            {
                // Wrapped in a lambda that calls the function and ignores its results, as in
                // set_onSubmit.
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
                func._AutoDispose = true;
                EventDelegate.Add(obj.onChange, () => func.Call());
            }
            else if (type == LuaTypes.LUA_TTABLE)
            {
                // Same array walk as set_onSubmit. The table copy stays at -1 between iterations,
                // and each element is popped before the next index is pushed.
                LuaDLL.lua_pushvalue(L, 3);
                
                for(int i = 1, n = LuaDLL.lua_objlen(L, -1); i <= n; ++i)
                {
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_gettable(L, -2);
                    LuaFunction func = LuaScriptMgr.GetLuaFunction(L, -1);
                    
                    if (func != null)
                    {
                        func._AutoDispose = true;
                        // The per-iteration func keeps each handler bound to its own table entry.
                        EventDelegate.Add(obj.onChange, () => func.Call());
                    }

                    LuaDLL.lua_pop(L, 1);                    
                }
                
                // Pops the table copy to restore the stack.
                LuaDLL.lua_pop(L, 1);
            }

            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onValidate(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onValidate");
            }

            UIInput obj = (UIInput)o;
            // onValidate holds one delegate, so this replaces any previous validator instead of
            // appending.
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

            if (func != null)
            {
                func._AutoDispose = true;
                // The wrapper passes its string, int and char arguments to Lua and turns the first
                // result into a char. Convert.ToInt32 accepts numeric or numeric-string results,
                // e.g. a Lua return of 65 gives 'A', and 65.5 rounds to 66. A result that cannot
                // be converted throws when the validator runs, outside this setter's try.
                obj.onValidate = (string p0, int p1, char p2) =>
                {
                    return (char)Convert.ToInt32(func.Call(p0, p1, p2)[0]);
                };
            }
            else
            {
                // When GetLuaFunction yields null, the validator is cleared.
                obj.onValidate = null;
            }

            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_defaultText(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name defaultText");
            }

            UIInput obj = (UIInput)o;
            // GetString reads the new default text from slot 3.
            obj.defaultText = LuaScriptMgr.GetString(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_value(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name value");
            }

            UIInput obj = (UIInput)o;
            // The string goes straight to the component's value property. Any side effects of
            // setting it belong to UIInput.
            obj.value = LuaScriptMgr.GetString(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isSelected(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name isSelected");
            }

            UIInput obj = (UIInput)o;
            // GetBoolean reads the new selection state from slot 3 and assigns it to the
            // component.
            obj.isSelected = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cursorPosition(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cursorPosition");
            }

            UIInput obj = (UIInput)o;
            // Truncated to int, e.g. 3.9 becomes 3. No bounds check against the text length is
            // made here.
            obj.cursorPosition = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selectionStart(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectionStart");
            }

            UIInput obj = (UIInput)o;
            // Same truncating integer write as set_cursorPosition.
            obj.selectionStart = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_selectionEnd(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectionEnd");
            }

            UIInput obj = (UIInput)o;
            // Same truncating integer write as set_cursorPosition.
            obj.selectionEnd = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Validate(IntPtr L)
    {
        try
        {
            // Validate checks for two arguments, the instance and the text, which matches
            // input:Validate(text) from Lua. The count is checked before anything is read.
            LuaScriptMgr.CheckArgsCount(L, 2);
            UIInput obj = LuaScriptMgr.GetNetObject<UIInput>(L, 1);
            // Reads slot 2 as the text to validate. The component's Validate result is pushed as
            // the single return value.
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            string o = obj.Validate(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Submit(IntPtr L)
    {
        try
        {
            // Submit takes only the instance, so Lua calls it with colon syntax, e.g.
            // input:Submit(). It returns 0 because nothing is pushed.
            LuaScriptMgr.CheckArgsCount(L, 1);
            UIInput obj = LuaScriptMgr.GetNetObject<UIInput>(L, 1);
            obj.Submit();
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateLabel(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            // Same one-argument pattern as Submit: slot 1 must hold the UIInput.
            UIInput obj = LuaScriptMgr.GetNetObject<UIInput>(L, 1);
            obj.UpdateLabel();
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveFocus(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            // Same one-argument pattern as Submit. RemoveFocus returns nothing to Lua.
            UIInput obj = LuaScriptMgr.GetNetObject<UIInput>(L, 1);
            obj.RemoveFocus();
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SaveValue(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            // Same one-argument pattern as Submit. SaveValue returns nothing to Lua.
            UIInput obj = LuaScriptMgr.GetNetObject<UIInput>(L, 1);
            obj.SaveValue();
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadValue(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            // Same one-argument pattern as Submit. LoadValue returns nothing to Lua.
            UIInput obj = LuaScriptMgr.GetNetObject<UIInput>(L, 1);
            obj.LoadValue();
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
