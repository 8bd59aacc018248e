/*
 * Exposes UnityEngine.GUITexture to Lua in the same pattern as the GUIText wrapper. RegisterLib
 * receives a constructor that takes no arguments, a class-type query, and getter/setter pairs for
 * color, texture, pixelInset and border. Getters read the component from stack slot 1 and push one
 * value, while setters read the new value from slot 3 and push nothing. The constructor and the
 * property callbacks raise any caught exception again as a Lua error with the prefix "error:".
 */
using System;
using LuaInterface;

public class GUITextureWrap
{
    public GUITextureWrap()
    {
    }
    /// <summary>
    /// Both class-type names share one callback.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    };

    /// <summary>
    /// Each entry ties a Lua-visible property name to its getter and setter.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("color", get_color, set_color),
        new LuaField("texture", get_texture, set_texture),
        new LuaField("pixelInset", get_pixelInset, set_pixelInset),
        new LuaField("border", get_border, set_border),
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // Adds the component to a new GameObject named "GUITexture"; any argument count
                // other than 0 goes to the error branch instead.
                UnityEngine.GUITexture obj = new UnityEngine.GameObject("GUITexture").AddComponent<UnityEngine.GUITexture>();
                LuaScriptMgr.Push(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUITexture.New");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        // Pushes the System.Type of GUITexture without reading any arguments.
        LuaScriptMgr.Push(L, typeof(UnityEngine.GUITexture));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // Registers under "GUITexture", with UnityEngine.GUIElement given as the base type.
        LuaScriptMgr.RegisterLib(L, "GUITexture", typeof(UnityEngine.GUITexture), regs, fields, typeof(UnityEngine.GUIElement));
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

            UnityEngine.GUITexture obj = (UnityEngine.GUITexture)o;
            // Pushes the color, which set_color reads back with GetColor.
            LuaScriptMgr.Push(L, obj.color);
        }
        catch (Exception e)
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

            UnityEngine.GUITexture obj = (UnityEngine.GUITexture)o;
            // Pushes the texture, which set_texture takes back as a cast net object.
            LuaScriptMgr.Push(L, obj.texture);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pixelInset(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pixelInset");
            }

            UnityEngine.GUITexture obj = (UnityEngine.GUITexture)o;
            // pixelInset is a Rect struct and is pushed with PushValue, while border goes through
            // PushObject. The setters follow the same split by unboxing a Rect and casting to
            // RectOffset.
            LuaScriptMgr.PushValue(L, obj.pixelInset);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_border(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name border");
            }

            UnityEngine.GUITexture obj = (UnityEngine.GUITexture)o;
            // border is a RectOffset, which is a class, so it is pushed with PushObject.
            LuaScriptMgr.PushObject(L, obj.border);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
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

            UnityEngine.GUITexture obj = (UnityEngine.GUITexture)o;
            // GetColor converts slot 3 into a Color.
            obj.color = LuaScriptMgr.GetColor(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_texture(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name texture");
            }

            UnityEngine.GUITexture obj = (UnityEngine.GUITexture)o;
            // Any subclass of Texture, such as Texture2D, passes this cast; any other type throws
            // and is reported as a Lua error.
            obj.texture = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pixelInset(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pixelInset");
            }

            UnityEngine.GUITexture obj = (UnityEngine.GUITexture)o;
            // GetNetObject returns object, so the Rect is unboxed here. A null or non-Rect value
            // throws NullReferenceException or InvalidCastException, and that is reported as an
            // "error:" Lua error.
            obj.pixelInset = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_border(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name border");
            }

            UnityEngine.GUITexture obj = (UnityEngine.GUITexture)o;
            // Casts to RectOffset, so a value of any other type throws InvalidCastException and
            // surfaces as a Lua error.
            obj.border = (UnityEngine.RectOffset)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
}
