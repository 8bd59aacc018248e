#region Header
/**
 * LocalUSpeakSenderWrap.cs
 * LocalUSpeakSender的lua包装文件
 *
 * 这是被自动化工具所生成的文件,请不要改动它
 **/
#endregion
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Binds LocalUSpeakSender for Lua: three instance methods, one static list field and one instance
/// int field, with no Lua constructor. The static field is reached without an object, while
/// instance members take the object from slot 1.
/// </summary>
public class LocalUSpeakSenderWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("USpeakOnSerializeAudio", USpeakOnSerializeAudio),
		new LuaMethod("USpeakInitializeSettings", USpeakInitializeSettings),
		new LuaMethod("ReceiveVoiceChat", ReceiveVoiceChat),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// voiceChatBufferList_s maps to the static LocalUSpeakSender.voiceChatBufferList, which is
	/// shared by every instance. bufferGrowLength belongs to each instance.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("voiceChatBufferList_s", get_voiceChatBufferList_s, set_voiceChatBufferList_s),
		new LuaField("bufferGrowLength", get_bufferGrowLength, set_bufferGrowLength),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__( IntPtr L )
	{
		try 
		{
			LuaDLL.luaL_error(L, "LocalUSpeakSender class does not have a constructor function");
		}
		catch (Exception e)
		{
		 	LuaDLL.luaL_error( L,"error:"+e.Message);
		 	return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__( IntPtr L )
	{
		LuaScriptMgr.Push( L, typeof( LocalUSpeakSender ) );
		return 1;
	}

	public static void __Register__( System.IntPtr L )
	{
		LuaScriptMgr.RegisterLib( L, "LocalUSpeakSender", typeof( LocalUSpeakSender ), regs, fields, typeof(MonoBehaviour) );
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_voiceChatBufferList_s(IntPtr L)
	{
		try
		{
			// This is a static field, so slot 1 is not consulted; the list is pushed with
			// PushObject.
			LuaScriptMgr.PushObject(L, LocalUSpeakSender.voiceChatBufferList);
		}
		catch (Exception e)
		{			
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bufferGrowLength(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name bufferGrowLength");

			LocalUSpeakSender obj = (LocalUSpeakSender)target;
			LuaScriptMgr.Push(L, obj.bufferGrowLength);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_voiceChatBufferList_s(IntPtr L)
	{
		try
		{
			// The value in slot 3 replaces the shared list for all senders. A value of another
			// type makes the cast throw, and the catch turns that into a Lua error that carries
			// the exception message.
			LocalUSpeakSender.voiceChatBufferList = (List<byte[]>) LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{			
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bufferGrowLength(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
				LuaDLL.luaL_error(L, "unknown member name bufferGrowLength");

			LocalUSpeakSender obj = (LocalUSpeakSender)target;
			// The cast to Int32 drops any fractional part, so 2.9 from Lua stores 2.
			obj.bufferGrowLength = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int USpeakOnSerializeAudio(IntPtr L)
	{
		try
		{
			// Two arguments are required: the sender in slot 1 and a byte array that
			// GetArrayNumber builds from slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			LocalUSpeakSender obj = LuaScriptMgr.GetNetObject<LocalUSpeakSender>(L, 1);
			Byte[] arg0 = LuaScriptMgr.GetArrayNumber<Byte>(L, 2);
			obj.USpeakOnSerializeAudio(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int USpeakInitializeSettings(IntPtr L)
	{
		try
		{
			// Slot 2 is converted to Int32 before the call, which drops any fraction.
			LuaScriptMgr.CheckArgsCount(L, 2);
			LocalUSpeakSender obj = LuaScriptMgr.GetNetObject<LocalUSpeakSender>(L, 1);
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			obj.USpeakInitializeSettings(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReceiveVoiceChat(IntPtr L)
	{
		try
		{
			// Four slots are required: the sender, a number cast to Byte, a number cast to Int32
			// and a byte array. They reach ReceiveVoiceChat in that order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			LocalUSpeakSender obj = LuaScriptMgr.GetNetObject<LocalUSpeakSender>(L, 1);
			Byte arg0 = (Byte)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 3);
			Byte[] arg2 = LuaScriptMgr.GetArrayNumber<Byte>(L, 4);
			obj.ReceiveVoiceChat(arg0,arg1,arg2);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
