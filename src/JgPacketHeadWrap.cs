/*
 * Exposes veldaza.net.JgPacketHead to Lua under the name JgPacketHead: __Register__ hands the
 * method table regs and the field table fields to LuaScriptMgr.RegisterLib, and Lua then reaches
 * the static callbacks below through those tables. __Create__ picks a constructor from the number
 * and types of the Lua arguments. Each field has a getter that pushes one value and a setter that
 * reads the new value from stack slot 3 and writes the object back to slot 1. Every callback
 * catches .NET exceptions and reports them through luaL_error, so they surface as Lua errors.
 */
using System;
using LuaInterface;

public class JgPacketHeadWrap
{
	/// <summary>
	/// Functions callable from Lua; New_s builds a header, and GetClassType and GetClassType_s are
	/// two names for the same callback, which returns the System.Type of JgPacketHead.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Field names seen from Lua, each tied to a getter and setter pair below, so all five can be
	/// both read and assigned from scripts.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("Command", get_Command, set_Command),
		new LuaField("Length", get_Length, set_Length),
		new LuaField("Tail", get_Tail, set_Tail),
		new LuaField("Checksum", get_Checksum, set_Checksum),
		new LuaField("Checksum2", get_Checksum2, set_Checksum2),
	};

	/// <summary>
	/// Chooses a constructor by argument count. One or two arguments are read as numbers with no
	/// type check. With three, the third argument decides: a number selects the UInt16 overload, a
	/// boolean the Boolean one. Zero arguments use the default constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(L);

			if (argc == 1)
			{
				// Lua numbers arrive as doubles, and the cast drops any fraction, so 7.9 becomes
				// 7.
				UInt32 arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
				veldaza.net.JgPacketHead obj = new veldaza.net.JgPacketHead(arg0);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (argc == 2)
			{
				Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				veldaza.net.JgPacketHead obj = new veldaza.net.JgPacketHead(arg0, arg1);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (argc == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Int32), typeof(Int32), typeof(UInt16)))
			{
				Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UInt16 arg2 = (ushort)LuaScriptMgr.GetNumber(L, 3);
				veldaza.net.JgPacketHead obj = new veldaza.net.JgPacketHead(arg0, arg1, arg2);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (argc == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Int32), typeof(Int32), typeof(Boolean)))
			{
				Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
				veldaza.net.JgPacketHead obj = new veldaza.net.JgPacketHead(arg0, arg1, arg2);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (argc == 0)
			{
				LuaScriptMgr.PushValue(L, new veldaza.net.JgPacketHead());
				return 1;
			}
			// Reached for four or more arguments, or for three that fail both type checks, such as
			// a string in the third position.
			LuaDLL.luaL_error(L, "invalid arguments to method: jg.net.JgPacketHead.New");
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
		LuaScriptMgr.Push(L, typeof(veldaza.net.JgPacketHead));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// The last argument is null here, whereas JgPacketWrap passes typeof(object) in the same
		// position.
		LuaScriptMgr.RegisterLib(L, "JgPacketHead", typeof(veldaza.net.JgPacketHead), regs, fields, null);
	}

	/// <summary>
	/// Slot 1 holds the header to read from; a missing object raises "unknown member name Command"
	/// rather than letting the cast proceed. The other getters follow this shape and return 1 for
	/// their single pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Command(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Command");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			LuaScriptMgr.Push(L, obj.Command);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Length(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Length");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			LuaScriptMgr.Push(L, obj.Length);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tail(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Tail");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			LuaScriptMgr.Push(L, obj.Tail);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Checksum(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Checksum");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			LuaScriptMgr.Push(L, obj.Checksum);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Checksum2(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Checksum2");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			LuaScriptMgr.Push(L, obj.Checksum2);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// The value being assigned is read from slot 3, and the setter returns 0 because it pushes
	/// nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Command(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Command");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			obj.Command = (Int32)LuaScriptMgr.GetNumber(L, 3);
			// If JgPacketHead is a value type, the cast above unboxes a copy, so this write-back
			// to slot 1 is what makes the new Command visible to the object Lua holds; every
			// setter here ends the same way.
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Length(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Length");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			obj.Length = (Int32)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Tail(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Tail");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			// Tail is a boolean, so it is read with GetBoolean rather than GetNumber.
			obj.Tail = LuaScriptMgr.GetBoolean(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Checksum(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Checksum");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			// The cast to UInt16 drops any fraction of the Lua number, so 42.5 stores 42.
			obj.Checksum = (UInt16)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Checksum2(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Checksum2");
			}

			veldaza.net.JgPacketHead obj = (veldaza.net.JgPacketHead)o;
			// Same conversion as set_Checksum, applied to the second UInt16 field.
			obj.Checksum2 = (UInt16)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
