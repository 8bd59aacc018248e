/*
 * Exposes the USpeaker component to Lua scripts through the LuaInterface binding layer.
 * __Register__ passes two tables to LuaScriptMgr.RegisterLib: one maps Lua method names to static
 * callbacks, and one maps field names to getter and setter callbacks. Each callback gets the Lua
 * state pointer, reads its arguments from the Lua stack, calls or touches the matching USpeaker
 * member, pushes any result, and returns how many values it left for Lua. Instance members take
 * the USpeaker object from stack index 1, while RemoteGain_s, LocalGain_s, MuteAll_s,
 * USpeakerList_s and Get_s are backed by static USpeaker members. Exceptions inside the try blocks
 * are re-raised as Lua errors whose message starts with error:.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static members, namely the two registration tables and the callbacks they point to,
/// so the class keeps no per-instance state of its own.
/// </summary>
public class USpeakerWrap
{
    /// <summary>
    /// Method table handed to RegisterLib, pairing each name Lua code calls with its callback.
    /// GetClassType and GetClassType_s share one callback. New_s routes to __Create__, which only
    /// raises an error, so this table gives Lua no way to construct a USpeaker.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("SetInputDevice", new LuaCSFunction(SetInputDevice)),
        new LuaMethod("ClearSendBuffer", new LuaCSFunction(ClearSendBuffer)),
        new LuaMethod("Get_s", new LuaCSFunction(Get_s)),
        new LuaMethod("GetInputHandler", new LuaCSFunction(GetInputHandler)),
        new LuaMethod("DrawTalkControllerUI", new LuaCSFunction(DrawTalkControllerUI)),
        new LuaMethod("ReceiveAudio", new LuaCSFunction(ReceiveAudio)),
        new LuaMethod("InitializeSettings", new LuaCSFunction(InitializeSettings)),
        new LuaMethod("GetVolume", new LuaCSFunction(GetVolume)),
        new LuaMethod("StartRecord", new LuaCSFunction(StartRecord)),
        new LuaMethod("OnRecieveVoiceDataFromLua", new LuaCSFunction(OnRecieveVoiceDataFromLua)),
        new LuaMethod("OnRecieveVoiceData", new LuaCSFunction(OnRecieveVoiceData)),
        new LuaMethod("New_s", new LuaCSFunction(__Create__)),
        new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
        new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
    };

    /// <summary>
    /// Field table handed to RegisterLib, pairing each Lua-visible field name with a getter and a
    /// setter callback. IsTalking is registered with a null setter, while the other eighteen
    /// entries have both.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("RemoteGain_s", new LuaCSFunction(get_RemoteGain_s), new LuaCSFunction(set_RemoteGain_s)),
        new LuaField("LocalGain_s", new LuaCSFunction(get_LocalGain_s), new LuaCSFunction(set_LocalGain_s)),
        new LuaField("MuteAll_s", new LuaCSFunction(get_MuteAll_s), new LuaCSFunction(set_MuteAll_s)),
        new LuaField("USpeakerList_s", new LuaCSFunction(get_USpeakerList_s), new LuaCSFunction(set_USpeakerList_s)),
        new LuaField("SpeakerMode", new LuaCSFunction(get_SpeakerMode), new LuaCSFunction(set_SpeakerMode)),
        new LuaField("BandwidthMode", new LuaCSFunction(get_BandwidthMode), new LuaCSFunction(set_BandwidthMode)),
        new LuaField("SendRate", new LuaCSFunction(get_SendRate), new LuaCSFunction(set_SendRate)),
        new LuaField("SendingMode", new LuaCSFunction(get_SendingMode), new LuaCSFunction(set_SendingMode)),
        new LuaField("UseVAD", new LuaCSFunction(get_UseVAD), new LuaCSFunction(set_UseVAD)),
        new LuaField("Is3D", new LuaCSFunction(get_Is3D), new LuaCSFunction(set_Is3D)),
        new LuaField("DebugPlayback", new LuaCSFunction(get_DebugPlayback), new LuaCSFunction(set_DebugPlayback)),
        new LuaField("AskPermission", new LuaCSFunction(get_AskPermission), new LuaCSFunction(set_AskPermission)),
        new LuaField("Mute", new LuaCSFunction(get_Mute), new LuaCSFunction(set_Mute)),
        new LuaField("PlayBufferSize", new LuaCSFunction(get_PlayBufferSize), new LuaCSFunction(set_PlayBufferSize)),
        new LuaField("maxRecordTime", new LuaCSFunction(get_maxRecordTime), new LuaCSFunction(set_maxRecordTime)),
        new LuaField("volume", new LuaCSFunction(get_volume), new LuaCSFunction(set_volume)),
        new LuaField("m_PostVoiceUrl", new LuaCSFunction(get_m_PostVoiceUrl), new LuaCSFunction(set_m_PostVoiceUrl)),
        new LuaField("m_GetVoiceUrl", new LuaCSFunction(get_m_GetVoiceUrl), new LuaCSFunction(set_m_GetVoiceUrl)),
        new LuaField("IsTalking", new LuaCSFunction(get_IsTalking), null)
    };

    /// <summary>
    /// The MonoPInvokeCallback attribute on each callback marks these static methods as native
    /// callbacks, so they can be handed to the Lua runtime when code is compiled ahead of time.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
            // Backs New_s and raises a Lua error on every call. In standard Lua, luaL_error does
            // not return to its caller, so the return statements after it are not normally
            // reached.
            LuaDLL.luaL_error(L, "USpeaker class does not have a constructor function");
        }
        catch (Exception e)
        {
            // Every callback below repeats this catch: a .NET exception becomes a Lua error whose
            // message is error: followed by the exception text. Lua code sees an ordinary error
            // that pcall can catch.
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        // Backs both GetClassType and GetClassType_s. It reads nothing from the stack, pushes the
        // System.Type of USpeaker, and returns 1 for that single value. Unlike the other callbacks
        // it has no try block.
        LuaScriptMgr.Push(L, typeof(USpeaker));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // Must run against a Lua state before scripts use the USpeaker name. It registers the
        // method and field tables above and passes MonoBehaviour as the base type.
        LuaScriptMgr.RegisterLib(L, "USpeaker", typeof(USpeaker), regs, fields, typeof(MonoBehaviour));
    }


    /// <summary>
    /// Static getter: it ignores the stack arguments, pushes the class-wide RemoteGain, and returns
    /// 1 for the one pushed value. After raising an error it returns 0 instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_RemoteGain_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, USpeaker.RemoteGain);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Reads the class-wide LocalGain the same way, so the value does not depend on which USpeaker
    /// reference Lua used to reach it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_LocalGain_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, USpeaker.LocalGain);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// MuteAll is static, so one flag is read no matter which object sits at index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MuteAll_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, USpeaker.MuteAll);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_USpeakerList_s(IntPtr L)
    {
        try
        {
            // The list goes through PushObject rather than the scalar Push overloads used by the
            // other static getters.
            LuaScriptMgr.PushObject(L, USpeaker.USpeakerList);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Instance getter pattern. Index 1 holds the object the field is read from. If GetLuaObject
    /// yields null, an unknown member error is raised, and because luaL_error does not return in
    /// standard Lua, the cast below only runs with a non-null object. The SpeakerMode enum goes out
    /// through PushEnum.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SpeakerMode(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name SpeakerMode");
            }

            // If the object at index 1 is not a USpeaker, this cast throws InvalidCastException,
            // which the catch below reports to Lua as an error.
            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.PushEnum(L, obj.SpeakerMode);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Returns the object's BandwidthMode, which the setter assigns as a BandMode, through PushEnum
    /// like the other enum fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BandwidthMode(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name BandwidthMode");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.PushEnum(L, obj.BandwidthMode);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// SendRate is pushed with the plain Push overload as a number, unlike the enum fields. The
    /// matching setter narrows incoming values to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SendRate(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name SendRate");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.SendRate);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes the SendingMode value, which set_SendingMode assigns as a SendBehavior enum.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SendingMode(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name SendingMode");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.PushEnum(L, obj.SendingMode);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Boolean getter. The matching setter reads the new value with GetBoolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_UseVAD(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name UseVAD");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.UseVAD);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Boolean getter for Is3D, following the same null check and cast as the other instance
    /// getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Is3D(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Is3D");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.Is3D);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Boolean getter for DebugPlayback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DebugPlayback(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name DebugPlayback");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.DebugPlayback);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Boolean getter for AskPermission.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AskPermission(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name AskPermission");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.AskPermission);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Mute belongs to the single object at index 1. It is separate from the static MuteAll exposed
    /// as MuteAll_s.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Mute(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Mute");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.Mute);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Numeric getter. The setter narrows incoming Lua numbers to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_PlayBufferSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name PlayBufferSize");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.PlayBufferSize);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Numeric getter. Because the setter truncates to int, a value read back can differ from what
    /// Lua assigned: assigning 2.9 reads back as 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_maxRecordTime(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name maxRecordTime");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.maxRecordTime);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Reads the volume field. This is a different member from the GetVolume method, which takes a
    /// sample array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_volume(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name volume");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.volume);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// String getter for m_PostVoiceUrl. The setter stores whatever GetString returns for index 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_PostVoiceUrl(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_PostVoiceUrl");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.m_PostVoiceUrl);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// String getter for m_GetVoiceUrl, built the same way as m_PostVoiceUrl.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_GetVoiceUrl(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_GetVoiceUrl");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.m_GetVoiceUrl);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// IsTalking is the only field without a setter entry, so the field table lets Lua read this
    /// value but gives it no way to assign it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsTalking(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name IsTalking");
            }

            USpeaker obj = (USpeaker)o;
            LuaScriptMgr.Push(L, obj.IsTalking);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Setter callbacks read the assigned value from stack index 3, which follows the target at 1
    /// and the field name at 2 in the order Lua passes to assignment metamethods. They return 0
    /// because nothing is pushed. Here the Lua number, a double, is narrowed to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_RemoteGain_s(IntPtr L)
    {
        try
        {
            USpeaker.RemoteGain = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Static assignment that never consults index 1, so the new gain replaces the single
    /// class-wide value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_LocalGain_s(IntPtr L)
    {
        try
        {
            USpeaker.LocalGain = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Because MuteAll is static, assigning it through any USpeaker reference changes it for every
    /// instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MuteAll_s(IntPtr L)
    {
        try
        {
            USpeaker.MuteAll = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_USpeakerList_s(IntPtr L)
    {
        try
        {
            // Replaces the whole static list. A value that is not a List<USpeaker> makes the cast
            // throw InvalidCastException, which is reported to Lua as an error.
            USpeaker.USpeakerList = (List<USpeaker>)LuaScriptMgr.GetNetObject(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Enum setters take a Lua number and cast it to the enum type. The double is truncated toward
    /// zero first, so 1.8 becomes 1, and the cast does not check that the result names a defined
    /// member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SpeakerMode(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name SpeakerMode");
            }

            USpeaker obj = (USpeaker)o;
            obj.SpeakerMode = (SpeakerMode)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Same number-to-enum conversion, into BandMode.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BandwidthMode(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name BandwidthMode");
            }

            USpeaker obj = (USpeaker)o;
            obj.BandwidthMode = (BandMode)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SendRate(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name SendRate");
            }

            USpeaker obj = (USpeaker)o;
            // Narrowed from double to float. No range check is applied here, so zero or negative
            // rates reach USpeaker exactly as given.
            obj.SendRate = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Converts the Lua number to SendBehavior in the same way as the other enum setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SendingMode(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name SendingMode");
            }

            USpeaker obj = (USpeaker)o;
            obj.SendingMode = (SendBehavior)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Boolean setters read index 3 with GetBoolean and assign the result to the object at index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_UseVAD(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name UseVAD");
            }

            USpeaker obj = (USpeaker)o;
            obj.UseVAD = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Boolean setter for Is3D.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Is3D(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Is3D");
            }

            USpeaker obj = (USpeaker)o;
            obj.Is3D = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Boolean setter for DebugPlayback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_DebugPlayback(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name DebugPlayback");
            }

            USpeaker obj = (USpeaker)o;
            obj.DebugPlayback = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Boolean setter for AskPermission.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_AskPermission(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name AskPermission");
            }

            USpeaker obj = (USpeaker)o;
            obj.AskPermission = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Boolean setter for the per-object Mute flag. It leaves the static MuteAll untouched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Mute(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Mute");
            }

            USpeaker obj = (USpeaker)o;
            obj.Mute = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_PlayBufferSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name PlayBufferSize");
            }

            USpeaker obj = (USpeaker)o;
            // Narrowed from double to float like the other float fields.
            obj.PlayBufferSize = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_maxRecordTime(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name maxRecordTime");
            }

            USpeaker obj = (USpeaker)o;
            // The cast truncates toward zero: assigning 30.7 stores 30, and assigning -0.5 stores
            // 0.
            obj.maxRecordTime = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_volume(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name volume");
            }

            USpeaker obj = (USpeaker)o;
            // Narrowed from double to float before being stored in volume.
            obj.volume = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_PostVoiceUrl(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_PostVoiceUrl");
            }

            USpeaker obj = (USpeaker)o;
            // GetString reads index 3 and converts it to a C# string before it is stored.
            obj.m_PostVoiceUrl = LuaScriptMgr.GetString(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_GetVoiceUrl(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_GetVoiceUrl");
            }

            USpeaker obj = (USpeaker)o;
            // Same string conversion as set_m_PostVoiceUrl.
            obj.m_GetVoiceUrl = LuaScriptMgr.GetString(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetInputDevice(IntPtr L)
    {
        try
        {
            // Method callbacks check the argument count first, and that count includes the object
            // at index 1. SetInputDevice therefore expects the object plus one number, which Lua
            // supplies with colon call syntax.
            LuaScriptMgr.CheckArgsCount(L, 2);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            // The device number is truncated to int, so 1.9 selects 1.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            obj.SetInputDevice(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearSendBuffer(IntPtr L)
    {
        try
        {
            // Expects only the object. Nothing is pushed, so Lua receives no return value.
            LuaScriptMgr.CheckArgsCount(L, 1);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            obj.ClearSendBuffer();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Get_s(IntPtr L)
    {
        try
        {
            // Static lookup called without a USpeaker self: the single argument is any
            // UnityEngine.Object passed to USpeaker.Get.
            LuaScriptMgr.CheckArgsCount(L, 1);
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 1);
            USpeaker o = USpeaker.Get(arg0);
            // The result is cast to UnityEngine.Object so that Push overload handles it, and 1 is
            // returned for that value.
            LuaScriptMgr.Push(L, (UnityEngine.Object)o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetInputHandler(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            // Whatever GetInputHandler produces is not pushed, and the callback returns 0, so Lua
            // gets nothing back from this call.
            obj.GetInputHandler();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int DrawTalkControllerUI(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            // Calls DrawTalkControllerUI with no extra arguments and returns 0.
            obj.DrawTalkControllerUI();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReceiveAudio(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            // GetArrayNumber<byte> builds a byte array from the Lua value at index 2 before the
            // call. OnRecieveVoiceDataFromLua, by contrast, takes its bytes from a Lua string.
            byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
            obj.ReceiveAudio(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitializeSettings(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            // The settings argument is truncated to int, so 2.5 is passed as 2.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            obj.InitializeSettings(arg0);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetVolume(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            // The second argument becomes a float array. The float that GetVolume returns is
            // pushed, and 1 is returned.
            float[] arg0 = LuaScriptMgr.GetArrayNumber<float>(L, 2);
            float o = obj.GetVolume(arg0);
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StartRecord(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            // Pushes the bool that StartRecord returns, and returns 1 for that value.
            bool o = obj.StartRecord();
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnRecieveVoiceDataFromLua(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            int length = 0;
            // lua_tolstring gives a pointer into the Lua string plus its length in bytes. Lua
            // strings are length-counted, so zero bytes inside voice data are kept: a 5-byte
            // string containing a zero byte yields a length of 5.
            IntPtr ptrArg0 = LuaDLL.lua_tolstring(L, 2, out length);
            byte[] arg0 = new byte[length];
            // The bytes are copied into a managed array immediately, while the string is still on
            // the Lua stack, and the pointer is not used afterwards. An empty string gives a
            // length of 0 and an empty array.
            Marshal.Copy(ptrArg0, arg0, 0, length);
            // USpeaker receives the copied bytes, and its bool result is pushed back to Lua.
            bool o = obj.OnRecieveVoiceDataFromLua(arg0);
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnRecieveVoiceData(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            USpeaker obj = LuaScriptMgr.GetNetObject<USpeaker>(L, 1);
            // Same shape as OnRecieveVoiceDataFromLua, but the argument arrives as a C# string
            // from GetLuaString instead of a byte array.
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            bool o = obj.OnRecieveVoiceData(arg0);
            LuaScriptMgr.Push(L, o);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }
}
