/*
 * Exposes the PayData class to Lua scripts through the LuaInterface bridge. __Register__ passes
 * the method table regs and the property table fields to LuaScriptMgr.RegisterLib under the Lua
 * name PayData, and after that, Lua calls reach the static callbacks below. Each callback gets the
 * Lua state pointer, reads its arguments from the Lua stack and returns how many values it pushed
 * back. Getters push one field of the PayData object found at stack slot 1, and setters copy the
 * value at slot 3 into that field. A .NET exception raised inside a callback is reported to Lua as
 * an error carrying the exception message.
 */
using System;
using LuaInterface;

public class PayDataWrap
{
	/// <summary>
	/// Methods visible from Lua: New_s builds an instance, while GetClassType and GetClassType_s
	/// are two names for the same callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry binds one Lua property name to a getter and setter pair. Adding a PayData field
	/// for Lua therefore needs an entry here plus both callbacks.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("ordId", get_ordId, set_ordId),
		new LuaField("uid", get_uid, set_uid),
		new LuaField("googsName", get_googsName, set_googsName),
		new LuaField("price", get_price, set_price),
		new LuaField("gameName", get_gameName, set_gameName),
		new LuaField("scheme", get_scheme, set_scheme),
		new LuaField("productDesc", get_productDesc, set_productDesc),
		new LuaField("ratio", get_ratio, set_ratio),
		new LuaField("buyNum", get_buyNum, set_buyNum),
		new LuaField("coinNum", get_coinNum, set_coinNum),
		new LuaField("serverId", get_serverId, set_serverId),
		new LuaField("roleName", get_roleName, set_roleName),
		new LuaField("roleLevel", get_roleLevel, set_roleLevel),
		new LuaField("extension", get_extension, set_extension),
		new LuaField("productId", get_productId, set_productId),
		new LuaField("roleId", get_roleId, set_roleId),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Number of arguments Lua passed. Only a call with none is accepted.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// A call such as PayData.New() has count 0 and gets a default instance as its
				// single return value.
				PayData obj = new PayData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			// Any other argument count, for example PayData.New(1), reaches this Lua error instead
			// of building an object.
			LuaDLL.luaL_error(L, "invalid arguments to method: PayData.New");
		}
		catch (Exception e)
		{
			// Catches any .NET exception and reports it to Lua as an error whose message starts
			// with error:.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Gives the path after luaL_error a return value. 0 tells Lua that nothing was pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type of PayData, so Lua code can obtain the class type without holding
		// an instance.
		LuaScriptMgr.Push(L, typeof(PayData));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registers under the name PayData with System.Object as base type. None of the callbacks
		// in this class can be reached from Lua until this has run for the given state.
		LuaScriptMgr.RegisterLib(L, "PayData", typeof(PayData), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ordId(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object whose member is being read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				// A null object is reported as an unknown member, naming the property that was
				// asked for.
				LuaDLL.luaL_error(L, "unknown member name ordId");
			}

			// The cast throws if slot 1 holds some other type, and the catch below turns that into
			// a Lua error.
			PayData obj = (PayData)o;
			LuaScriptMgr.Push(L, obj.ordId);
			// Exactly one value, the field, is returned to Lua.
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uid(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uid");
			}

			PayData obj = (PayData)o;
			// Same steps as get_ordId. Pushes uid, which set_uid fills from a Lua string.
			LuaScriptMgr.Push(L, obj.uid);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_googsName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name googsName");
			}

			PayData obj = (PayData)o;
			// Pushes googsName under the same spelling used by its Lua property name and its
			// setter.
			LuaScriptMgr.Push(L, obj.googsName);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_price(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name price");
			}

			PayData obj = (PayData)o;
			// Pushes price, which set_price stores as an int truncated from a Lua number.
			LuaScriptMgr.Push(L, obj.price);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name gameName");
			}

			PayData obj = (PayData)o;
			// Pushes gameName, stored by set_gameName as a string.
			LuaScriptMgr.Push(L, obj.gameName);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scheme(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scheme");
			}

			PayData obj = (PayData)o;
			// Pushes scheme, which set_scheme fills from a Lua string.
			LuaScriptMgr.Push(L, obj.scheme);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_productDesc(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name productDesc");
			}

			PayData obj = (PayData)o;
			// Pushes productDesc, stored from a string by set_productDesc.
			LuaScriptMgr.Push(L, obj.productDesc);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ratio(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ratio");
			}

			PayData obj = (PayData)o;
			// Pushes ratio, an int that set_ratio truncates from a Lua number.
			LuaScriptMgr.Push(L, obj.ratio);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buyNum");
			}

			PayData obj = (PayData)o;
			// Pushes buyNum, an int filled by set_buyNum.
			LuaScriptMgr.Push(L, obj.buyNum);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coinNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name coinNum");
			}

			PayData obj = (PayData)o;
			// Pushes coinNum, an int filled by set_coinNum.
			LuaScriptMgr.Push(L, obj.coinNum);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name serverId");
			}

			PayData obj = (PayData)o;
			// Pushes serverId, an int filled by set_serverId.
			LuaScriptMgr.Push(L, obj.serverId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name roleName");
			}

			PayData obj = (PayData)o;
			// Pushes roleName, which set_roleName fills from a Lua string.
			LuaScriptMgr.Push(L, obj.roleName);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name roleLevel");
			}

			PayData obj = (PayData)o;
			// Pushes roleLevel, an int filled by set_roleLevel.
			LuaScriptMgr.Push(L, obj.roleLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extension(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name extension");
			}

			PayData obj = (PayData)o;
			// Pushes extension, stored from a string by set_extension.
			LuaScriptMgr.Push(L, obj.extension);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_productId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name productId");
			}

			PayData obj = (PayData)o;
			// Pushes productId. It is a string here, unlike the numeric serverId.
			LuaScriptMgr.Push(L, obj.productId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name roleId");
			}

			PayData obj = (PayData)o;
			// Pushes roleId, also a string, which set_roleId fills.
			LuaScriptMgr.Push(L, obj.roleId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ordId(IntPtr L)
	{
		try
		{
			// As in the getters, slot 1 holds the object being written to.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ordId");
			}

			PayData obj = (PayData)o;
			// The new value is read from slot 3, and slot 2 is not read. The result of 0 means an
			// assignment gives nothing back to Lua.
			obj.ordId = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uid(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uid");
			}

			PayData obj = (PayData)o;
			// Stores whatever GetString returns for slot 3 without further checks.
			obj.uid = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_googsName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name googsName");
			}

			PayData obj = (PayData)o;
			// Stored as a string, and get_googsName returns the same field.
			obj.googsName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_price(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name price");
			}

			PayData obj = (PayData)o;
			// GetNumber gives a double, and the int cast truncates toward zero. Assigning 9.99
			// stores 9, and -2.5 stores -2.
			obj.price = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name gameName");
			}

			PayData obj = (PayData)o;
			// Stored as a string from slot 3.
			obj.gameName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scheme(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scheme");
			}

			PayData obj = (PayData)o;
			// Stored as a string from slot 3.
			obj.scheme = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_productDesc(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name productDesc");
			}

			PayData obj = (PayData)o;
			// Stored as a string from slot 3.
			obj.productDesc = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ratio(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ratio");
			}

			PayData obj = (PayData)o;
			// Truncated the same way as price, so a ratio of 1.5 is kept as 1.
			obj.ratio = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buyNum");
			}

			PayData obj = (PayData)o;
			// Truncated toward zero, so 0.9 becomes 0 and 3.7 becomes 3.
			obj.buyNum = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coinNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name coinNum");
			}

			PayData obj = (PayData)o;
			// Truncated toward zero like the other numeric setters, so 100.5 is stored as 100.
			obj.coinNum = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name serverId");
			}

			PayData obj = (PayData)o;
			// A numeric id, truncated to int. Assigning 12.0 stores 12.
			obj.serverId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name roleName");
			}

			PayData obj = (PayData)o;
			// Stored as a string from slot 3.
			obj.roleName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name roleLevel");
			}

			PayData obj = (PayData)o;
			// Truncated to int, so a level of 10.9 is stored as 10.
			obj.roleLevel = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_extension(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name extension");
			}

			PayData obj = (PayData)o;
			// Stored as a string from slot 3.
			obj.extension = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_productId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name productId");
			}

			PayData obj = (PayData)o;
			// Stored as a string. Unlike serverId, no numeric conversion happens here.
			obj.productId = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name roleId");
			}

			PayData obj = (PayData)o;
			// Stored as a string from slot 3. Like every setter, it reports a null object at slot
			// 1 as an unknown member error.
			obj.roleId = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
