/*
 * Exposes InvStat to Lua. Instances can be created with no arguments, and their id, modifier and
 * amount fields are readable and writable. Four static helpers are bound under names ending in _s.
 * Instance accessors find the stat at index 1, and setters take the new value from index 3. Static
 * helpers read their arguments from index 1 because no object comes before them. The enum fields
 * are read out through PushEnum and written back from plain numbers.
 */
using System;
using LuaInterface;


public class InvStatWrap
{
	/// <summary>
	/// Entries ending in _s call static InvStat members; GetClassType and GetClassType_s share one
	/// callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetName_s", GetName_s),
		new LuaMethod("GetDescription_s", GetDescription_s),
		new LuaMethod("CompareArmor_s", CompareArmor_s),
		new LuaMethod("CompareWeapon_s", CompareWeapon_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("id", get_id, set_id),
		new LuaField("modifier", get_modifier, set_modifier),
		new LuaField("amount", get_amount, set_amount)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed; any other argument count reaches the
			// invalid-arguments error.
			if (count == 0)
			{
				InvStat obj = new InvStat();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: InvStat.New");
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
		LuaScriptMgr.Push(L, typeof(InvStat));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "InvStat", typeof(InvStat), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}

			InvStat self = (InvStat)obj;
			// id is boxed and pushed through PushEnum, and set_id reads it back as a number.
			LuaScriptMgr.PushEnum(L, (object)self.id);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_modifier(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name modifier");
			}

			InvStat self = (InvStat)obj;
			// modifier is handled like id: pushed through PushEnum and set from a number.
			LuaScriptMgr.PushEnum(L, (object)self.modifier);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_amount(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name amount");
			}

			InvStat self = (InvStat)obj;
			// amount is an int field pushed as a plain Lua number.
			LuaScriptMgr.Push(L, self.amount);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}

			InvStat self = (InvStat)obj;
			// The number is truncated before the enum cast, so 4.9 stores Identifier value 4.
			self.id = (InvStat.Identifier)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_modifier(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name modifier");
			}

			InvStat self = (InvStat)obj;
			self.modifier = (InvStat.Modifier)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_amount(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name amount");
			}

			InvStat self = (InvStat)obj;
			// A value of -2.5 truncates toward zero and is stored as -2.
			self.amount = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The identifier is the first and only argument, because static calls carry no object.
			InvStat.Identifier arg0 = (InvStat.Identifier)LuaScriptMgr.GetNumber(L, 1);
			string o = InvStat.GetName(arg0);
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
	static int GetDescription_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			InvStat.Identifier arg0 = (InvStat.Identifier)LuaScriptMgr.GetNumber(L, 1);
			string o = InvStat.GetDescription(arg0);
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
	static int CompareArmor_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Both stats are cast straight from indexes 1 and 2; a non-InvStat value makes the
			// cast throw into the catch.
			InvStat arg0 = (InvStat)LuaScriptMgr.GetNetObject(L, 1);
			InvStat arg1 = (InvStat)LuaScriptMgr.GetNetObject(L, 2);
			int o = InvStat.CompareArmor(arg0, arg1);
			// The int returned by CompareArmor is pushed unchanged as a number.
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
	static int CompareWeapon_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			InvStat arg0 = (InvStat)LuaScriptMgr.GetNetObject(L, 1);
			InvStat arg1 = (InvStat)LuaScriptMgr.GetNetObject(L, 2);
			// Has the same shape as CompareArmor_s but calls CompareWeapon.
			int o = InvStat.CompareWeapon(arg0, arg1);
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
