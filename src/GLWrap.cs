/*
 * Exposes Unity's static GL immediate-mode drawing API to Lua scripts. __Register__ passes the
 * regs method table and the fields property table to LuaScriptMgr.RegisterLib under the name "GL".
 * After that, each Lua call lands in one of the static callbacks below. Every callback reads its
 * arguments from the Lua stack by position, calls the matching UnityEngine.GL member and returns
 * how many values it pushed back. Any managed exception is caught and raised as a Lua error
 * through luaL_error. Lua code drives the sequence GL expects: Begin with one of the mode
 * constants read through fields, then vertex, color and texture-coordinate calls, then End, often
 * bracketed by PushMatrix and PopMatrix.
 */
using System;
using UnityEngine;
using LuaInterface;

public class GLWrap
{
    /// <summary>
    /// Method table handed to RegisterLib. Each entry pairs a Lua-visible name with its callback.
    /// "New_s" is served by __Create__, and both "GetClassType" and "GetClassType_s" point at the
    /// same __GetClassType__, so either name works from Lua.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("Vertex3_s", Vertex3_s),
        new LuaMethod("Vertex_s", Vertex_s),
        new LuaMethod("Color_s", Color_s),
        new LuaMethod("TexCoord_s", TexCoord_s),
        new LuaMethod("TexCoord2_s", TexCoord2_s),
        new LuaMethod("TexCoord3_s", TexCoord3_s),
        new LuaMethod("MultiTexCoord2_s", MultiTexCoord2_s),
        new LuaMethod("MultiTexCoord3_s", MultiTexCoord3_s),
        new LuaMethod("MultiTexCoord_s", MultiTexCoord_s),
        new LuaMethod("Begin_s", Begin_s),
        new LuaMethod("End_s", End_s),
        new LuaMethod("LoadOrtho_s", LoadOrtho_s),
        new LuaMethod("LoadPixelMatrix_s", LoadPixelMatrix_s),
        new LuaMethod("Viewport_s", Viewport_s),
        new LuaMethod("LoadProjectionMatrix_s", LoadProjectionMatrix_s),
        new LuaMethod("LoadIdentity_s", LoadIdentity_s),
        new LuaMethod("MultMatrix_s", MultMatrix_s),
        new LuaMethod("PushMatrix_s", PushMatrix_s),
        new LuaMethod("PopMatrix_s", PopMatrix_s),
        new LuaMethod("GetGPUProjectionMatrix_s", GetGPUProjectionMatrix_s),
        new LuaMethod("SetRevertBackfacing_s", SetRevertBackfacing_s),
        new LuaMethod("Clear_s", Clear_s),
        new LuaMethod("ClearWithSkybox_s", ClearWithSkybox_s),
        new LuaMethod("InvalidateState_s", InvalidateState_s),
        new LuaMethod("IssuePluginEvent_s", IssuePluginEvent_s),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    };

    /// <summary>
    /// Property table handed to RegisterLib. The four primitive-mode constants register a getter
    /// and a null setter, so only reading them is wired up. modelview, wireframe and sRGBWrite
    /// register both a getter and a setter.
    /// </summary>
    static LuaField[] fields = new LuaField[]
    {
        new LuaField("TRIANGLES_s", get_TRIANGLES_s, null),
        new LuaField("TRIANGLE_STRIP_s", get_TRIANGLE_STRIP_s, null),
        new LuaField("QUADS_s", get_QUADS_s, null),
        new LuaField("LINES_s", get_LINES_s, null),
        new LuaField("modelview_s", get_modelview_s, set_modelview_s),
        new LuaField("wireframe_s", get_wireframe_s, set_wireframe_s),
        new LuaField("sRGBWrite_s", get_sRGBWrite_s, set_sRGBWrite_s),
    };
    /// <summary>
    /// Lua-side constructor. Only the zero-argument form is accepted; it pushes a new GL instance
    /// and reports one return value. Any other argument count raises "invalid arguments" as a Lua
    /// error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            // lua_gettop returns the number of values on the stack, which here is the number of
            // arguments the Lua caller passed.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                UnityEngine.GL obj = new UnityEngine.GL();
                // Returning 1 tells Lua that exactly one value, the pushed object, is the call's
                // result.
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                // The error path falls out of the if/else to the final return 0, so the method
                // returns on every path.
                LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GL.New");
            }

        }
        catch (Exception e)
        {
            // Every callback in this class uses this pattern. A .NET exception must not cross into
            // Lua as-is, so it is turned into a Lua error whose text is "error:" plus the
            // exception message.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Pushes the System.Type for UnityEngine.GL and ignores any arguments. This callback has no
    /// try/catch because the only work is a single push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(UnityEngine.GL));
        return 1;
    }
    /// <summary>
    /// Must be called on a Lua state before any script can reach GL. Until then, none of the regs
    /// or fields names exist on the Lua side. The last argument, typeof(object), is the base type
    /// passed to RegisterLib.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "GL", typeof(UnityEngine.GL), regs, fields, typeof(object));
    }
    /// <summary>
    /// Read-only property getters for the primitive-mode constants. Each pushes the current value
    /// and returns 1. Lua scripts pass these values to Begin_s, so the numbers never need to be
    /// hard-coded in Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TRIANGLES_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, UnityEngine.GL.TRIANGLES);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TRIANGLE_STRIP_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, UnityEngine.GL.TRIANGLE_STRIP);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_QUADS_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, UnityEngine.GL.QUADS);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LINES_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, UnityEngine.GL.LINES);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Matrix4x4 results are pushed with PushValue, as in GetGPUProjectionMatrix_s, while the bool
    /// and int getters use Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_modelview_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.PushValue(L, UnityEngine.GL.modelview);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Reports whether GL is currently drawing in wireframe mode, read directly from the static
    /// property on each access.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wireframe_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, UnityEngine.GL.wireframe);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sRGBWrite_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, UnityEngine.GL.sRGBWrite);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// All three setters read the new value from stack slot 3, the third value on the stack, and
    /// return 0 because a property write yields no result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_modelview_s(IntPtr L)
    {
        try
        {
            // The object from GetNetObject is unboxed to the Matrix4x4 struct. A null or a value
            // of another type makes the cast throw, and the catch below turns that into a Lua
            // error.
            UnityEngine.GL.modelview = (UnityEngine.Matrix4x4)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wireframe_s(IntPtr L)
    {
        try
        {
            // GetBoolean converts the Lua value in slot 3 to a bool that becomes the new wireframe
            // setting.
            UnityEngine.GL.wireframe = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sRGBWrite_s(IntPtr L)
    {
        try
        {
            UnityEngine.GL.sRGBWrite = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// CheckArgsCount enforces exactly three arguments before anything is read. Each Lua number is
    /// read as a double and narrowed to float, so a value such as 0.1 loses precision beyond float
    /// range.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Vertex3_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);

            float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);

            float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);

            float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);

            UnityEngine.GL.Vertex3(arg0, arg1, arg2);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Takes the vertex as a single Vector3 argument rather than three numbers. GetVector3 converts
    /// the Lua value at slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Vertex_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);

            UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);

            UnityEngine.GL.Vertex(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Sets the color used for the vertices submitted after this call. The one argument is
    /// converted with GetColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Color_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);

            UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 1);

            UnityEngine.GL.Color(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Texture-coordinate variant that takes one Vector3, mirroring Vertex_s. TexCoord2_s and
    /// TexCoord3_s take separate numbers instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TexCoord_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);

            UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);

            UnityEngine.GL.TexCoord(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TexCoord2_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);

            float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);

            float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);

            UnityEngine.GL.TexCoord2(arg0, arg1);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TexCoord3_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);

            float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);

            float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);

            float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);

            UnityEngine.GL.TexCoord3(arg0, arg1, arg2);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// The first argument is the texture unit. The (int) cast truncates toward zero, so a Lua value
    /// of 1.9 selects unit 1 and -0.5 becomes 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MultiTexCoord2_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);

            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);

            float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);

            float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);

            UnityEngine.GL.MultiTexCoord2(arg0, arg1, arg2);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Same as MultiTexCoord2_s but with a third coordinate, so exactly four arguments are
    /// required: the unit, then x, y and z.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MultiTexCoord3_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 4);

            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);

            float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);

            float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);

            float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);

            UnityEngine.GL.MultiTexCoord3(arg0, arg1, arg2, arg3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// The unit is read as a truncated int, and the coordinate is a Vector3 taken from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MultiTexCoord_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);

            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);

            UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);

            UnityEngine.GL.MultiTexCoord(arg0, arg1);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// The mode arrives as a Lua number and is truncated to int. Passing the value read from
    /// TRIANGLES_s, TRIANGLE_STRIP_s, QUADS_s or LINES_s round-trips exactly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Begin_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);

            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);

            UnityEngine.GL.Begin(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Closes the primitive opened by Begin_s. It takes no arguments, and any extra argument fails
    /// the count check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int End_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);

            UnityEngine.GL.End();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadOrtho_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);

            UnityEngine.GL.LoadOrtho();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Chooses the overload by argument count. With 0 arguments the parameterless LoadPixelMatrix
    /// runs; with 4 the numbers are read as left, right, bottom and top in that order. Any other
    /// count, for example 3, raises "invalid arguments".
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPixelMatrix_s(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                UnityEngine.GL.LoadPixelMatrix();
                return 0;
            }
            else if (count == 4)
            {
                float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
                float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
                float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
                float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
                UnityEngine.GL.LoadPixelMatrix(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: GL.LoadPixelMatrix");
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
    /// The Rect is unboxed from GetNetObject, so a nil or non-Rect argument throws on the cast and
    /// surfaces as a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Viewport_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);

            UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);

            UnityEngine.GL.Viewport(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Like Viewport_s, the matrix is unboxed from a pushed .NET object. A plain Lua table in slot
    /// 1 fails the cast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadProjectionMatrix_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);

            UnityEngine.Matrix4x4 arg0 = (UnityEngine.Matrix4x4)LuaScriptMgr.GetNetObject(L, 1);

            UnityEngine.GL.LoadProjectionMatrix(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadIdentity_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);

            UnityEngine.GL.LoadIdentity();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MultMatrix_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);

            UnityEngine.Matrix4x4 arg0 = (UnityEngine.Matrix4x4)LuaScriptMgr.GetNetObject(L, 1);

            UnityEngine.GL.MultMatrix(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// PushMatrix_s and PopMatrix_s take no arguments. Lua code is responsible for pairing them
    /// around drawing that loads or multiplies matrices.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PushMatrix_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);

            UnityEngine.GL.PushMatrix();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PopMatrix_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);

            UnityEngine.GL.PopMatrix();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// The only wrapper in regs that returns a value. It converts the given projection matrix using
    /// the boolean from slot 2 and pushes the result with PushValue, so it returns 1 instead of 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetGPUProjectionMatrix_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);

            UnityEngine.Matrix4x4 arg0 = (UnityEngine.Matrix4x4)LuaScriptMgr.GetNetObject(L, 1);

            bool arg1 = LuaScriptMgr.GetBoolean(L, 2);

            UnityEngine.Matrix4x4 o = UnityEngine.GL.GetGPUProjectionMatrix(arg0, arg1);

            LuaScriptMgr.PushValue(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetRevertBackfacing_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);

            bool arg0 = LuaScriptMgr.GetBoolean(L, 1);

            UnityEngine.GL.SetRevertBackfacing(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Chooses the overload by argument count: 3 arguments call Clear without a depth value, and 4
    /// pass the fourth number as the depth to clear to. Arguments are read in the order clear-depth
    /// flag, clear-color flag, color, then the optional depth.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Clear_s(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
                bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
                UnityEngine.Color arg2 = LuaScriptMgr.GetColor(L, 3);
                UnityEngine.GL.Clear(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4)
            {
                bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
                bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
                UnityEngine.Color arg2 = LuaScriptMgr.GetColor(L, 3);
                float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
                UnityEngine.GL.Clear(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                // Any other count, for example 2 arguments, reaches this error and then falls
                // through to return 0.
                LuaDLL.luaL_error(L, "invalid arguments to method: GL.Clear");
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
    /// Camera is a class, so unlike the struct casts above, the (Camera) cast does not throw when
    /// GetNetObject yields null. In that case null is passed on to ClearWithSkybox.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearWithSkybox_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);

            bool arg0 = LuaScriptMgr.GetBoolean(L, 1);

            UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 2);

            UnityEngine.GL.ClearWithSkybox(arg0, arg1);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// Takes no arguments and returns no value. It forwards directly to GL.InvalidateState.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InvalidateState_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);

            UnityEngine.GL.InvalidateState();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
    /// <summary>
    /// The event id is a Lua number truncated to int before being passed to IssuePluginEvent. A
    /// value of 3.7 is sent as 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IssuePluginEvent_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);

            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);

            UnityEngine.GL.IssuePluginEvent(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
}
