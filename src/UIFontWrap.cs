/*
 * Exposes the UIFont component to Lua scripts. Two static tables list the callbacks: regs holds
 * the methods, and fields holds the properties as getter and setter pairs. __Register__ passes
 * both tables to LuaScriptMgr.RegisterLib under the name "UIFont", with MonoBehaviour as the base
 * type. Each callback follows the Lua C-function contract: it reads its arguments from the Lua
 * stack behind L and returns the number of values it pushed. Every callback except
 * __GetClassType__ runs its work in a try block, and the catch turns any .NET exception into a Lua
 * error whose message starts with "error:".
 */
using System;
using LuaInterface;

/// <summary>
/// A static-only wrapper with no per-call state. The same callbacks serve every UIFont instance
/// reached from Lua, and each one finds its target on the stack.
/// </summary>
public class UIFontWrap
{
    /// <summary>
    /// The method table handed to RegisterLib. Each entry pairs the name Lua uses with the callback
    /// that runs. GetClassType and GetClassType_s both point to __GetClassType__, and New_s points
    /// to __Create__, which only raises an error.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("CheckIfRelated_s", CheckIfRelated_s),
        new LuaMethod("MarkAsChanged", MarkAsChanged),
        new LuaMethod("UpdateUVRect", UpdateUVRect),
        new LuaMethod("MatchSymbol", MatchSymbol),
        new LuaMethod("AddSymbol", AddSymbol),
        new LuaMethod("RemoveSymbol", RemoveSymbol),
        new LuaMethod("RenameSymbol", RenameSymbol),
        new LuaMethod("UsesSprite", UsesSprite),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    };

    /// <summary>
    /// The property table: each entry gives the Lua-visible name, its getter and its setter. Eight
    /// entries (hasSymbols, symbols, the two shader entries, texture, isValid, sprite and
    /// isDynamic) pass null as the setter, so only 13 of the 21 properties get a write callback
    /// here.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("mSequenceRow", get_mSequenceRow, set_mSequenceRow),
        new LuaField("mSequenceColumn", get_mSequenceColumn, set_mSequenceColumn),
        new LuaField("bmFont", get_bmFont, set_bmFont),
        new LuaField("texWidth", get_texWidth, set_texWidth),
        new LuaField("texHeight", get_texHeight, set_texHeight),
        new LuaField("hasSymbols", get_hasSymbols, null),
        new LuaField("symbols", get_symbols, null),
        new LuaField("atlas", get_atlas, set_atlas),
        new LuaField("material", get_material, set_material),
        new LuaField("premultipliedAlphaShader", get_premultipliedAlphaShader, null),
        new LuaField("packedFontShader", get_packedFontShader, null),
        new LuaField("texture", get_texture, null),
        new LuaField("uvRect", get_uvRect, set_uvRect),
        new LuaField("spriteName", get_spriteName, set_spriteName),
        new LuaField("isValid", get_isValid, null),
        new LuaField("defaultSize", get_defaultSize, set_defaultSize),
        new LuaField("sprite", get_sprite, null),
        new LuaField("replacement", get_replacement, set_replacement),
        new LuaField("isDynamic", get_isDynamic, null),
        new LuaField("dynamicFont", get_dynamicFont, set_dynamicFont),
        new LuaField("dynamicFontStyle", get_dynamicFontStyle, set_dynamicFontStyle),
    };

    /// <summary>
    /// The MonoPInvokeCallback attribute marks the static method as a target for native calls
    /// through the LuaCSFunction delegate type, which ahead-of-time compiled Mono builds need for
    /// callbacks invoked from native Lua code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
            // No UIFont can be created from Lua through this table: the only work done is raising
            // a Lua error with a fixed message.
            LuaDLL.luaL_error(L, "UIFont class does not have a constructor function");
        }
        catch(Exception e)
        {
            // Reached only if something in the try block throws; the message gets the same
            // "error:" prefix used by every other callback here.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        // Zero results are reported on the normal path as well, so New_s never hands a value back
        // to Lua.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        // Pushes the System.Type object for UIFont, not an instance. Returning 1 tells Lua that
        // exactly one value is on the stack for it.
        LuaScriptMgr.Push(L, typeof(UIFont));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // This must run on a live Lua state before scripts refer to UIFont, because it is the only
        // place the regs and fields tables are handed to the script manager.
        LuaScriptMgr.RegisterLib(L, "UIFont", typeof(UIFont), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    /// <summary>
    /// Every getter follows the same pattern: it resolves the object from slot 1, casts it, pushes
    /// one member value and returns 1. Only the member read and the push overload differ between
    /// them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mSequenceRow(IntPtr L)
    {
        try
        {
            // Slot 1 holds the object that Lua indexed; GetLuaObject maps it back to the .NET
            // instance.
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            // A null result means slot 1 did not map to an object, so an error naming the member
            // is raised instead of reading from it.
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name mSequenceRow");                
            }

            // This is a direct cast: an object of another type throws InvalidCastException, and
            // the catch below reports that as a Lua error.
            UIFont obj = (UIFont)o;
            LuaScriptMgr.Push(L, obj.mSequenceRow);
        }
        catch(Exception e)
        {
            // Any exception, including one thrown from inside the UIFont property getter, reaches
            // Lua as an error. The return of 0 on this path means no results.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mSequenceColumn(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name mSequenceColumn");                
            }

            UIFont obj = (UIFont)o;
            // Same steps as get_mSequenceRow. Its setter, set_mSequenceColumn, converts the Lua
            // number back to int by truncation.
            LuaScriptMgr.Push(L, obj.mSequenceColumn);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_bmFont(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name bmFont");                
            }

            UIFont obj = (UIFont)o;
            // bmFont goes through PushObject rather than Push. This file uses PushObject for
            // bmFont, symbols, sprite and the MatchSymbol result.
            LuaScriptMgr.PushObject(L, obj.bmFont);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_texWidth(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name texWidth");                
            }

            UIFont obj = (UIFont)o;
            // Read-write together with set_texWidth, which truncates the incoming Lua number to
            // int before storing it.
            LuaScriptMgr.Push(L, obj.texWidth);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_texHeight(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name texHeight");                
            }

            UIFont obj = (UIFont)o;
            // Paired with set_texHeight. The value pushed here is whatever int the property
            // currently holds.
            LuaScriptMgr.Push(L, obj.texHeight);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_hasSymbols(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name hasSymbols");                
            }

            UIFont obj = (UIFont)o;
            // hasSymbols has a null setter in the fields table, so this getter is the only
            // callback this file registers for it.
            LuaScriptMgr.Push(L, obj.hasSymbols);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_symbols(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name symbols");                
            }

            UIFont obj = (UIFont)o;
            // symbols has no setter here. The Lua route to changing symbols through this wrapper
            // is AddSymbol, RemoveSymbol and RenameSymbol in regs.
            LuaScriptMgr.PushObject(L, obj.symbols);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_atlas(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name atlas");                
            }

            UIFont obj = (UIFont)o;
            // Pushed with the general Push overload. set_atlas is its counterpart and casts the
            // incoming object to UIAtlas.
            LuaScriptMgr.Push(L, obj.atlas);
        }
        catch(Exception e)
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

            UIFont obj = (UIFont)o;
            // Counterpart of set_material, which expects a UnityEngine.Material in slot 3.
            LuaScriptMgr.Push(L, obj.material);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_premultipliedAlphaShader(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name premultipliedAlphaShader");                
            }

            UIFont obj = (UIFont)o;
            // Read-only through this table, like packedFontShader just below.
            LuaScriptMgr.Push(L, obj.premultipliedAlphaShader);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_packedFontShader(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name packedFontShader");                
            }

            UIFont obj = (UIFont)o;
            // No setter is registered, so Lua can read this shader but not replace it through this
            // wrapper.
            LuaScriptMgr.Push(L, obj.packedFontShader);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_texture(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name texture");                
            }

            UIFont obj = (UIFont)o;
            // texture is read-only here; material is the writable entry.
            LuaScriptMgr.Push(L, obj.texture);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_uvRect(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name uvRect");                
            }

            UIFont obj = (UIFont)o;
            // uvRect is a UnityEngine.Rect value and is pushed with PushValue, the only call to
            // that overload in this file.
            LuaScriptMgr.PushValue(L, obj.uvRect);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_spriteName(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name spriteName");                
            }

            UIFont obj = (UIFont)o;
            // Pushed as the property returns it. set_spriteName reads its value with GetString,
            // unlike the GetLuaString calls used by the methods further down.
            LuaScriptMgr.Push(L, obj.spriteName);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isValid(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name isValid");                
            }

            UIFont obj = (UIFont)o;
            // isValid is computed by UIFont and only readable from Lua; no setter exists for it.
            LuaScriptMgr.Push(L, obj.isValid);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_defaultSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name defaultSize");                
            }

            UIFont obj = (UIFont)o;
            // Paired with set_defaultSize, which takes the number from slot 3 and truncates it to
            // int.
            LuaScriptMgr.Push(L, obj.defaultSize);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sprite(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name sprite");                
            }

            UIFont obj = (UIFont)o;
            // sprite is read-only and goes through PushObject, like bmFont and symbols.
            LuaScriptMgr.PushObject(L, obj.sprite);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_replacement(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name replacement");                
            }

            UIFont obj = (UIFont)o;
            // replacement is itself a UIFont, pushed with the general Push. set_replacement
            // accepts another UIFont from slot 3.
            LuaScriptMgr.Push(L, obj.replacement);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isDynamic(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name isDynamic");                
            }

            UIFont obj = (UIFont)o;
            // isDynamic has no setter here; dynamicFont is the writable entry.
            LuaScriptMgr.Push(L, obj.isDynamic);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dynamicFont(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name dynamicFont");                
            }

            UIFont obj = (UIFont)o;
            // The setter counterpart casts its argument to UnityEngine.Font.
            LuaScriptMgr.Push(L, obj.dynamicFont);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dynamicFontStyle(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name dynamicFontStyle");                
            }

            UIFont obj = (UIFont)o;
            // The FontStyle enum is pushed with PushEnum. The setter does not read it back the
            // same way: it reads a number from slot 3 and casts it through int to FontStyle.
            LuaScriptMgr.PushEnum(L, obj.dynamicFontStyle);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    /// <summary>
    /// Every setter resolves the object from slot 1 in the same way as the getters, but returns 0
    /// because it pushes nothing back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mSequenceRow(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name mSequenceRow");                
            }

            UIFont obj = (UIFont)o;            
            // The new value comes from slot 3, and slot 2 is not read. The Lua number is cast to
            // int, which truncates toward zero: 2.9 stores 2 and -2.9 stores -2.
            obj.mSequenceRow = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mSequenceColumn(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name mSequenceColumn");                
            }

            UIFont obj = (UIFont)o;            
            // Uses the same truncating conversion as set_mSequenceRow; for example, 7.5 stores 7.
            obj.mSequenceColumn = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_bmFont(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name bmFont");                
            }

            UIFont obj = (UIFont)o;            
            // GetNetObject returns a plain object, and the explicit cast to BMFont throws on any
            // other type before the property is touched.
            obj.bmFont = (BMFont)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_texWidth(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name texWidth");                
            }

            UIFont obj = (UIFont)o;            
            // Same int conversion as the other numeric setters; for example, 512.0 stores 512 and
            // 511.99 stores 511.
            obj.texWidth = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_texHeight(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name texHeight");                
            }

            UIFont obj = (UIFont)o;            
            // Only the property written differs from set_texWidth.
            obj.texHeight = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_atlas(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name atlas");                
            }

            UIFont obj = (UIFont)o;            
            // The object in slot 3 must be a UIAtlas; anything else throws InvalidCastException,
            // which the catch reports to Lua.
            obj.atlas = (UIAtlas)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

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

            UIFont obj = (UIFont)o;            
            // The explicit cast requires a UnityEngine.Material in slot 3; any other type is
            // reported to Lua as an error.
            obj.material = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_uvRect(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name uvRect");                
            }

            UIFont obj = (UIFont)o;            
            // Rect is a struct, so this cast unboxes. A null object throws NullReferenceException,
            // and a boxed value of another type throws InvalidCastException, both of which surface
            // in Lua with the "error:" prefix.
            obj.uvRect = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_spriteName(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name spriteName");                
            }

            UIFont obj = (UIFont)o;            
            // The string is read with GetString here, while the symbol methods below read theirs
            // with GetLuaString.
            obj.spriteName = LuaScriptMgr.GetString(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_defaultSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name defaultSize");                
            }

            UIFont obj = (UIFont)o;            
            // Truncates like the other numeric setters, so 24.8 stores 24.
            obj.defaultSize = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_replacement(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name replacement");                
            }

            UIFont obj = (UIFont)o;            
            // The assigned object must be a UIFont; any other type throws before replacement is
            // changed.
            obj.replacement = (UIFont)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_dynamicFont(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name dynamicFont");                
            }

            UIFont obj = (UIFont)o;            
            // Slot 3 must hold a UnityEngine.Font for the cast to succeed.
            obj.dynamicFont = (UnityEngine.Font)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_dynamicFontStyle(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name dynamicFontStyle");                
            }

            UIFont obj = (UIFont)o;            
            // The double is first truncated to int and then converted to FontStyle. That enum
            // conversion checks no range, so any integer is stored; for example, 1.7 becomes
            // (FontStyle)1.
            obj.dynamicFontStyle = (UnityEngine.FontStyle)(int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CheckIfRelated_s(IntPtr L)
    {
        try
        {
            // Exactly two arguments are required. Both come from slots 1 and 2 as plain objects
            // and are cast to UIFont, so either one being a different type throws.
            LuaScriptMgr.CheckArgsCount(L, 2);
            UIFont a1 = (UIFont)LuaScriptMgr.GetNetObject(L, 1);
            UIFont a2 = (UIFont)LuaScriptMgr.GetNetObject(L, 2);
            // A static call, so no instance is resolved from the stack. Its single bool result is
            // pushed, and 1 is returned for it.
            bool o = UIFont.CheckIfRelated(a1,a2);
            LuaScriptMgr.Push(L, o);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MarkAsChanged(IntPtr L)
    {
        try
        {
            // The count of 1 covers only the instance. GetNetObject<UIFont> reads it from slot 1
            // with the type given as the generic argument, unlike the explicit casts in the
            // property callbacks.
            LuaScriptMgr.CheckArgsCount(L, 1);
            UIFont obj = LuaScriptMgr.GetNetObject<UIFont>(L, 1);
            // Nothing is pushed afterward, so the call returns 0 results to Lua.
            obj.MarkAsChanged();
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateUVRect(IntPtr L)
    {
        try
        {
            // Takes only the instance, like MarkAsChanged, and likewise returns no results.
            LuaScriptMgr.CheckArgsCount(L, 1);
            UIFont obj = LuaScriptMgr.GetNetObject<UIFont>(L, 1);
            obj.UpdateUVRect();
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MatchSymbol(IntPtr L)
    {
        try
        {
            // Four stack values are expected: the instance, a string and two numbers. Each number
            // is truncated to int in the same way as the property setters.
            LuaScriptMgr.CheckArgsCount(L, 4);
            UIFont obj = LuaScriptMgr.GetNetObject<UIFont>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            // The string and the two ints are passed in stack order: slot 2 first, then slot 3,
            // then slot 4.
            BMSymbol o = obj.MatchSymbol(arg0, arg1, arg2);
            // The BMSymbol result goes through PushObject, and 1 is returned for it.
            LuaScriptMgr.PushObject(L, o);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddSymbol(IntPtr L)
    {
        try
        {
            // Three values are expected: the instance and two strings read with GetLuaString. They
            // are passed to AddSymbol in stack order.
            LuaScriptMgr.CheckArgsCount(L, 3);
            UIFont obj = LuaScriptMgr.GetNetObject<UIFont>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            string arg1 = LuaScriptMgr.GetLuaString(L, 3);
            obj.AddSymbol(arg0, arg1);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveSymbol(IntPtr L)
    {
        try
        {
            // Two values are expected: the instance and the string in slot 2, which is the only
            // argument passed on.
            LuaScriptMgr.CheckArgsCount(L, 2);
            UIFont obj = LuaScriptMgr.GetNetObject<UIFont>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            obj.RemoveSymbol(arg0);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RenameSymbol(IntPtr L)
    {
        try
        {
            // Slot 2 is passed as the first argument and slot 3 as the second, so swapping them in
            // the Lua call swaps them here.
            LuaScriptMgr.CheckArgsCount(L, 3);
            UIFont obj = LuaScriptMgr.GetNetObject<UIFont>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            string arg1 = LuaScriptMgr.GetLuaString(L, 3);
            obj.RenameSymbol(arg0, arg1);
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UsesSprite(IntPtr L)
    {
        try
        {
            // Two values are expected: the instance and a string. The bool answer is pushed as the
            // single result.
            LuaScriptMgr.CheckArgsCount(L, 2);
            UIFont obj = LuaScriptMgr.GetNetObject<UIFont>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            bool o = obj.UsesSprite(arg0);
            LuaScriptMgr.Push(L, o);
        }
        catch(Exception e)
        {
            // As in every method callback here, a failed argument count check or cast inside the
            // try block also ends up in this catch and reaches Lua with the "error:" prefix.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }
}
