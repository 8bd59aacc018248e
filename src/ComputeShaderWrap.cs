/*
 * Binds UnityEngine.ComputeShader to Lua: regs maps Lua names to static callbacks, and
 * __Register__ passes them with the type and its UnityEngine.Object base to
 * LuaScriptMgr.RegisterLib. Each instance callback reads the shader from stack index 1 and its
 * arguments from index 2 on, calls the matching ComputeShader method, and returns how many values
 * it pushed back. A .NET exception in any callback becomes a Lua error carrying its message, so
 * the calling script sees the failure.
 */
using UnityEngine;
using System;
using LuaInterface;

public class ComputeShaderWrap
{
    /// <summary>
    /// GetClassType appears under two Lua names, both bound to __GetClassType__.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
		new LuaMethod("FindKernel", FindKernel),
		new LuaMethod("SetFloat", SetFloat),
		new LuaMethod("SetInt", SetInt),
		new LuaMethod("SetVector", SetVector),
		new LuaMethod("SetFloats", SetFloats),
		new LuaMethod("SetInts", SetInts),
		new LuaMethod("SetTexture", SetTexture),
		new LuaMethod("SetBuffer", SetBuffer),
		new LuaMethod("Dispatch", Dispatch),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
    };

    /// <summary>
    /// No fields or properties are exposed, but RegisterLib still takes this empty array.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Only a call with no arguments builds a shader.
            if (count == 0)
            {
                UnityEngine.ComputeShader obj = new UnityEngine.ComputeShader();
                // The shader is pushed as UnityEngine.Object, the base type given at registration.
                LuaScriptMgr.Push(L, (UnityEngine.Object)obj);
                return 1;
            }
            // Any other argument count is reported under the name ComputeShader.New.
            LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.ComputeShader.New");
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
        // Pushes the System.Type itself rather than an instance, giving Lua one result.
        LuaScriptMgr.Push(L, typeof(UnityEngine.ComputeShader));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "ComputeShader", typeof(UnityEngine.ComputeShader), regs, fields, typeof(UnityEngine.Object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FindKernel(IntPtr L)
    {
        try
        {
            // Two slots are required: the shader and the kernel name; the kernel index found is
            // pushed back as the only result.
            LuaScriptMgr.CheckArgsCount(L, 2);
            UnityEngine.ComputeShader obj = LuaScriptMgr.GetNetObject<UnityEngine.ComputeShader>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            int obj0 = obj.FindKernel(arg0);
            LuaScriptMgr.Push(L, obj0);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetFloat(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            UnityEngine.ComputeShader obj = LuaScriptMgr.GetNetObject<UnityEngine.ComputeShader>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            // Lua numbers are read as double and narrowed to float here.
            float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
            obj.SetFloat(arg0, arg1);
            // Setters push nothing, so the call yields no results in Lua.
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetInt(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            UnityEngine.ComputeShader obj = LuaScriptMgr.GetNetObject<UnityEngine.ComputeShader>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            // The int cast truncates toward zero, so a script passing 2.7 sets 2.
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            obj.SetInt(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetVector(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            UnityEngine.ComputeShader obj = LuaScriptMgr.GetNetObject<UnityEngine.ComputeShader>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            // GetVector4 turns the Lua value at index 3 into a Vector4.
            UnityEngine.Vector4 arg1 = LuaScriptMgr.GetVector4(L, 3);
            obj.SetVector(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetFloats(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            UnityEngine.ComputeShader obj = LuaScriptMgr.GetNetObject<UnityEngine.ComputeShader>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            // The float array is built from the Lua value at index 3.
            float[] arg1 = LuaScriptMgr.GetArrayNumber<float>(L, 3);
            obj.SetFloats(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetInts(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            UnityEngine.ComputeShader obj = LuaScriptMgr.GetNetObject<UnityEngine.ComputeShader>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            // Same layout as SetFloats, with int as the element type.
            int[] arg1 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
            obj.SetInts(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetTexture(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            UnityEngine.ComputeShader obj = LuaScriptMgr.GetNetObject<UnityEngine.ComputeShader>(L, 1);
            // The kernel index, as returned by FindKernel, comes first, then the property name,
            // then the texture.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            string arg1 = LuaScriptMgr.GetLuaString(L, 3);
            // A value of another type at index 4 makes this cast throw, and the catch turns that
            // into a Lua error.
            UnityEngine.Texture arg2 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 4);
            obj.SetTexture(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetBuffer(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            UnityEngine.ComputeShader obj = LuaScriptMgr.GetNetObject<UnityEngine.ComputeShader>(L, 1);
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            string arg1 = LuaScriptMgr.GetLuaString(L, 3);
            // As in SetTexture, a wrong object type at index 4 fails the cast and is raised as a
            // Lua error.
            UnityEngine.ComputeBuffer arg2 = (UnityEngine.ComputeBuffer)LuaScriptMgr.GetNetObject(L, 4);
            obj.SetBuffer(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Dispatch(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 5);
            UnityEngine.ComputeShader obj = LuaScriptMgr.GetNetObject<UnityEngine.ComputeShader>(L, 1);
            // The kernel index is followed by the thread-group counts for x, y and z; each is
            // truncated to int, so 8.9 dispatches 8 groups.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
            obj.Dispatch(arg0, arg1, arg2, arg3);
            return 0;
        }
        catch (Exception e)
        {
            // As in every callback, the message is prefixed with "error:" before being raised.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
