/*
 * Exposes the State type from the SevenZip LZMA code to Lua under the name "State", registered
 * with no base type. Unlike the component wrappers, New_s really constructs a State and pushes it
 * with PushValue. Every mutating call (Init, the four Update methods and the Index setter) fetches
 * the object from slot 1, changes it, then writes it back into slot 1 with SetValueObject.
 * IsCharState only reads, so it skips that write-back.
 */
using System;
using LuaInterface;
public class StateWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Init", Init),
		new LuaMethod("UpdateChar", UpdateChar),
		new LuaMethod("UpdateMatch", UpdateMatch),
		new LuaMethod("UpdateRep", UpdateRep),
		new LuaMethod("UpdateShortRep", UpdateShortRep),
		new LuaMethod("IsCharState", IsCharState),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("Index", get_Index, set_Index),
	};

	/// <summary>
	/// Takes no arguments; it pushes the new State with PushValue rather than Push and reports one
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			SevenZip.Compression.LZMA.Base.State obj = new SevenZip.Compression.LZMA.Base.State();
			LuaScriptMgr.PushValue(L, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(SevenZip.Compression.LZMA.Base.State));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		// Passes null as the base type, unlike the MonoBehaviour-based components registered in
		// the other wrappers.
		LuaScriptMgr.RegisterLib(L, "State", typeof(SevenZip.Compression.LZMA.Base.State), regs, fields, null);
	}

	// get property Index
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Index(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Index");
			}
			SevenZip.Compression.LZMA.Base.State v = (SevenZip.Compression.LZMA.Base.State)o;
			LuaScriptMgr.Push(L, v.Index);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}

	// set property Index
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Index(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Index");
			}
			SevenZip.Compression.LZMA.Base.State v = (SevenZip.Compression.LZMA.Base.State)o;
			// The Lua number is converted to UInt32, so a fractional value is truncated toward
			// zero; for example, 3.9 becomes 3.
			v.Index = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
			// Writes the modified State back into slot 1 so that the Lua-side object reflects the
			// new Index.
			LuaScriptMgr.SetValueObject(L, 1, v);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Instance call: the only counted argument is the State in slot 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			SevenZip.Compression.LZMA.Base.State obj = LuaScriptMgr.GetNetObject<SevenZip.Compression.LZMA.Base.State>(L, 1);
			obj.Init();
			// The same write-back as in set_Index, done after the call so that the change made by
			// Init reaches the Lua value.
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateChar(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			SevenZip.Compression.LZMA.Base.State obj = LuaScriptMgr.GetNetObject<SevenZip.Compression.LZMA.Base.State>(L, 1);
			obj.UpdateChar();
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateMatch(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			SevenZip.Compression.LZMA.Base.State obj = LuaScriptMgr.GetNetObject<SevenZip.Compression.LZMA.Base.State>(L, 1);
			obj.UpdateMatch();
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRep(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			SevenZip.Compression.LZMA.Base.State obj = LuaScriptMgr.GetNetObject<SevenZip.Compression.LZMA.Base.State>(L, 1);
			obj.UpdateRep();
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateShortRep(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			SevenZip.Compression.LZMA.Base.State obj = LuaScriptMgr.GetNetObject<SevenZip.Compression.LZMA.Base.State>(L, 1);
			obj.UpdateShortRep();
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCharState(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			SevenZip.Compression.LZMA.Base.State obj = LuaScriptMgr.GetNetObject<SevenZip.Compression.LZMA.Base.State>(L, 1);
			// Pushes the boolean answer and reports one result.
			System.Boolean o = obj.IsCharState();
			LuaScriptMgr.Push(L, o);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
		return 1;
	}
}
