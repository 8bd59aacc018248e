/*
 * Makes UnityEngine.Shader usable from Lua. __Register__ hands the method table regs and the
 * property table fields to LuaScriptMgr.RegisterLib under the name "Shader", and each entry points
 * at a static callback below. Most callbacks read their arguments from the Lua stack, call the
 * matching Shader member, push any result and return how many values they pushed. Instance getters
 * and setters take the Shader object from stack slot 1, while static members ignore it. Overloaded
 * SetGlobal* calls pick the int-ID or string-name form by checking argument types, and caught .NET
 * exceptions become Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class ShaderWrap
{
    /// <summary>
    /// Lua-visible names paired with their handlers; New_s builds a Shader, and GetClassType and
    /// GetClassType_s are two names bound to the same handler.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("Find_s", Find_s),
        new LuaMethod("EnableKeyword_s", EnableKeyword_s),
        new LuaMethod("DisableKeyword_s", DisableKeyword_s),
        new LuaMethod("SetGlobalColor_s", SetGlobalColor_s),
        new LuaMethod("SetGlobalVector_s", SetGlobalVector_s),
        new LuaMethod("SetGlobalFloat_s", SetGlobalFloat_s),
        new LuaMethod("SetGlobalInt_s", SetGlobalInt_s),
        new LuaMethod("SetGlobalTexture_s", SetGlobalTexture_s),
        new LuaMethod("SetGlobalMatrix_s", SetGlobalMatrix_s),
        new LuaMethod("SetGlobalTexGenMode_s", SetGlobalTexGenMode_s),
        new LuaMethod("SetGlobalTextureMatrixName_s", SetGlobalTextureMatrixName_s),
        new LuaMethod("SetGlobalBuffer_s", SetGlobalBuffer_s),
        new LuaMethod("PropertyToID_s", PropertyToID_s),
        new LuaMethod("WarmupAllShaders_s", WarmupAllShaders_s),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    };

    /// <summary>
    /// Property accessors as name, getter, setter; a null setter gives isSupported and renderQueue
    /// no write path from Lua, while maximumLOD and globalMaximumLOD_s accept assignment.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("isSupported", get_isSupported, null),
        new LuaField("maximumLOD", get_maximumLOD, set_maximumLOD),
        new LuaField("globalMaximumLOD_s", get_globalMaximumLOD_s, set_globalMaximumLOD_s),
        new LuaField("renderQueue", get_renderQueue, null),
    };

    /// <summary>
    /// The attribute lets native Lua call this static method through a LuaCSFunction delegate;
    /// every handler below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
            // Only a call with no arguments is accepted; any argument, e.g. Shader.New(x) with a
            // count of 1, reaches the error branch.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                UnityEngine.Shader obj = new UnityEngine.Shader();
                LuaScriptMgr.Push(L, obj);
                return 1;
            }
            else
            {
                // luaL_error raises a Lua error; the return after it gives C# a value on this
                // path.
                LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Shader.New");
                return 0;
            }
        }
        catch (Exception e)
        {
            // Any .NET exception is caught here and reported as a Lua error whose message starts
            // with "error:", so it does not leave the callback as an exception; the same pattern
            // closes the other handlers below.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Pushes the System.Type of Shader whatever the arguments and always reports one result;
    /// unlike the other handlers it has no try/catch.
    /// </summary>
    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        {
            LuaScriptMgr.Push(L, typeof (UnityEngine.Shader));
        }
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // Registers the library as "Shader" with UnityEngine.Object passed as its base type; regs
        // and fields are static initialisers, so C# has filled both arrays before this method
        // first runs.
        LuaScriptMgr.RegisterLib(L, "Shader", typeof (UnityEngine.Shader), regs, fields, typeof (UnityEngine.Object));
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int get_isSupported(IntPtr L)
    {
        try
        {
            // Slot 1 holds the Shader instance the property is read from; a null there is reported
            // as an unknown member name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
                LuaDLL.luaL_error(L, "unknown member name isSupported");
            UnityEngine.Shader obj = (UnityEngine.Shader) o;
            LuaScriptMgr.Push(L, obj.isSupported);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // One value, the bool, was pushed, so one result is reported to Lua.
        return 1;
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int get_maximumLOD(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
                LuaDLL.luaL_error(L, "unknown member name maximumLOD");
            UnityEngine.Shader obj = (UnityEngine.Shader) o;
            LuaScriptMgr.Push(L, obj.maximumLOD);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int get_globalMaximumLOD_s(IntPtr L)
    {
        try
        {
            // Static property: nothing is read from slot 1, so this getter does not depend on what
            // the caller put there.
            LuaScriptMgr.Push(L, UnityEngine.Shader.globalMaximumLOD);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int get_renderQueue(IntPtr L)
    {
        try
        {
            // Read-only from Lua, since fields lists no setter for renderQueue.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
                LuaDLL.luaL_error(L, "unknown member name renderQueue");
            UnityEngine.Shader obj = (UnityEngine.Shader) o;
            LuaScriptMgr.Push(L, obj.renderQueue);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int set_maximumLOD(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
                LuaDLL.luaL_error(L, "unknown member name maximumLOD");
            UnityEngine.Shader obj = (UnityEngine.Shader) o;
            // The new value comes from slot 3, with the object in slot 1; GetNumber yields a
            // double and the cast truncates toward zero, so 300.9 becomes 300 and -1.5 becomes -1.
            obj.maximumLOD = (System.Int32) LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // Setters push nothing, so they report zero results.
        return 0;
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int set_globalMaximumLOD_s(IntPtr L)
    {
        try
        {
            // Static setter: slot 1 is ignored, and the value still comes from slot 3, truncated
            // to int as in set_maximumLOD.
            UnityEngine.Shader.globalMaximumLOD = (System.Int32) LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int Find_s(IntPtr L)
    {
        try
        {
            // The argument count is checked against one before reading; the string at slot 1 is
            // the shader name passed to Shader.Find.
            LuaScriptMgr.CheckArgsCount(L, 1);
            System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
            UnityEngine.Shader o = UnityEngine.Shader.Find(arg0);
            // The result of Shader.Find is pushed unchecked, and one result is reported even when
            // no shader matched the name.
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int EnableKeyword_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
            // Switches the keyword on globally; nothing is returned to Lua.
            UnityEngine.Shader.EnableKeyword(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int DisableKeyword_s(IntPtr L)
    {
        try
        {
            // Mirror of EnableKeyword_s with the same one-string check, switching the global
            // keyword off.
            LuaScriptMgr.CheckArgsCount(L, 1);
            System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
            UnityEngine.Shader.DisableKeyword(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int SetGlobalColor_s(IntPtr L)
    {
        try
        {
            // Overloads are tried in order: with two arguments, an int property ID at slot 1
            // selects the first branch and a string name the second, e.g. SetGlobalColor(id, c)
            // versus SetGlobalColor("name", c); any other count or type mix reports invalid
            // arguments.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (int), typeof (UnityEngine.Color)))
            {
                // The ID arrives as a Lua number and is truncated to int; such IDs come from
                // PropertyToID_s.
                System.Int32 arg0 = (int) LuaScriptMgr.GetNumber(L, 1);
                UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
                UnityEngine.Shader.SetGlobalColor(arg0, arg1);
                return 0;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (string), typeof (UnityEngine.Color)))
            {
                System.String arg0 = LuaScriptMgr.GetString(L, 1);
                UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
                UnityEngine.Shader.SetGlobalColor(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: Shader.SetGlobalColor");
                return 0;
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int SetGlobalVector_s(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Same two-overload dispatch as SetGlobalColor_s, with a Vector4 as the second
            // argument.
            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (int), typeof (UnityEngine.Vector4)))
            {
                System.Int32 arg0 = (int) LuaScriptMgr.GetNumber(L, 1);
                UnityEngine.Vector4 arg1 = LuaScriptMgr.GetVector4(L, 2);
                UnityEngine.Shader.SetGlobalVector(arg0, arg1);
                return 0;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (string), typeof (UnityEngine.Vector4)))
            {
                System.String arg0 = LuaScriptMgr.GetString(L, 1);
                UnityEngine.Vector4 arg1 = LuaScriptMgr.GetVector4(L, 2);
                UnityEngine.Shader.SetGlobalVector(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: Shader.SetGlobalVector");
                return 0;
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int SetGlobalFloat_s(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (int), typeof (System.Single)))
            {
                System.Int32 arg0 = (int) LuaScriptMgr.GetNumber(L, 1);
                // The value is narrowed from double to float, so 0.1 is stored as the nearest
                // float rather than exactly.
                System.Single arg1 = (float) LuaScriptMgr.GetNumber(L, 2);
                UnityEngine.Shader.SetGlobalFloat(arg0, arg1);
                return 0;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (string), typeof (System.Single)))
            {
                System.String arg0 = LuaScriptMgr.GetString(L, 1);
                System.Single arg1 = (float) LuaScriptMgr.GetNumber(L, 2);
                UnityEngine.Shader.SetGlobalFloat(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: Shader.SetGlobalFloat");
                return 0;
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int SetGlobalInt_s(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Int variant of the same dispatch; both ID and value are truncated toward zero, so
            // 2.9 sets 2.
            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (int), typeof (System.Int32)))
            {
                System.Int32 arg0 = (int) LuaScriptMgr.GetNumber(L, 1);
                System.Int32 arg1 = (int) LuaScriptMgr.GetNumber(L, 2);
                UnityEngine.Shader.SetGlobalInt(arg0, arg1);
                return 0;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (string), typeof (System.Int32)))
            {
                System.String arg0 = LuaScriptMgr.GetString(L, 1);
                System.Int32 arg1 = (int) LuaScriptMgr.GetNumber(L, 2);
                UnityEngine.Shader.SetGlobalInt(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: Shader.SetGlobalInt");
                return 0;
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int SetGlobalTexture_s(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (int), typeof (UnityEngine.Texture)))
            {
                System.Int32 arg0 = (int) LuaScriptMgr.GetNumber(L, 1);
                // The texture is fetched as a .NET object and cast; if the object is not a Texture
                // the cast throws, and the catch turns that into a Lua error.
                UnityEngine.Texture arg1 = (UnityEngine.Texture) LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.Shader.SetGlobalTexture(arg0, arg1);
                return 0;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (string), typeof (UnityEngine.Texture)))
            {
                System.String arg0 = LuaScriptMgr.GetString(L, 1);
                UnityEngine.Texture arg1 = (UnityEngine.Texture) LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.Shader.SetGlobalTexture(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: Shader.SetGlobalTexture");
                return 0;
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int SetGlobalMatrix_s(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (int), typeof (UnityEngine.Matrix4x4)))
            {
                System.Int32 arg0 = (int) LuaScriptMgr.GetNumber(L, 1);
                // Matrix4x4 is a struct, so this unboxing cast needs a real Matrix4x4 on the
                // stack; a null throws here and is reported through the catch.
                UnityEngine.Matrix4x4 arg1 = (UnityEngine.Matrix4x4) LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.Shader.SetGlobalMatrix(arg0, arg1);
                return 0;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof (string), typeof (UnityEngine.Matrix4x4)))
            {
                System.String arg0 = LuaScriptMgr.GetString(L, 1);
                UnityEngine.Matrix4x4 arg1 = (UnityEngine.Matrix4x4) LuaScriptMgr.GetNetObject(L, 2);
                UnityEngine.Shader.SetGlobalMatrix(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: Shader.SetGlobalMatrix");
                return 0;
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int SetGlobalTexGenMode_s(IntPtr L)
    {
        try
        {
            // Only the string-name form is bound; the mode arrives as a number and is cast
            // straight to TexGenMode, a cast C# permits for any integer value.
            LuaScriptMgr.CheckArgsCount(L, 2);
            System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
            UnityEngine.TexGenMode arg1 = (UnityEngine.TexGenMode) LuaScriptMgr.GetNumber(L, 2);
            UnityEngine.Shader.SetGlobalTexGenMode(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            // Unlike the other handlers, this catch returns the result of luaL_error itself.
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int SetGlobalTextureMatrixName_s(IntPtr L)
    {
        try
        {
            // Both arguments are read as strings from slots 1 and 2 after the count is checked
            // against two.
            LuaScriptMgr.CheckArgsCount(L, 2);
            System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
            System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
            UnityEngine.Shader.SetGlobalTextureMatrixName(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int SetGlobalBuffer_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
            // Only the name overload is bound; the object at slot 2 is cast to ComputeBuffer and
            // throws into the catch if it is another type.
            UnityEngine.ComputeBuffer arg1 = (UnityEngine.ComputeBuffer) LuaScriptMgr.GetNetObject(L, 2);
            UnityEngine.Shader.SetGlobalBuffer(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int PropertyToID_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
            // The returned int ID is what the int overloads of the SetGlobal* handlers expect at
            // slot 1, so a script can look a name up once and reuse the number.
            int o = UnityEngine.Shader.PropertyToID(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
    private static int WarmupAllShaders_s(IntPtr L)
    {
        try
        {
            // Takes no arguments; the count is checked against zero before WarmupAllShaders runs.
            LuaScriptMgr.CheckArgsCount(L, 0);
            UnityEngine.Shader.WarmupAllShaders();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
