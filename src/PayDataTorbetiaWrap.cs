#if (UNITY_ANDROID||UNITY_IOS)
using System;
using LuaInterface;

public class PayDataTorbetiaWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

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
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PayDataTorbetia obj = new PayDataTorbetia();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: PayDataTorbetia.New");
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
		LuaScriptMgr.Push(L, typeof(PayDataTorbetia));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PayDataTorbetia", typeof(PayDataTorbetia), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ordId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ordId");
			}
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.ordId);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.uid);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.googsName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.price);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.gameName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.scheme);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.productDesc);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.ratio);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.buyNum);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.coinNum);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.serverId);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.roleName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.roleLevel);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.extension);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.productId);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			LuaScriptMgr.Push(L, obj.roleId);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ordId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ordId");
			}
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.ordId = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.uid = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.googsName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.price = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.gameName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.scheme = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.productDesc = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.ratio = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.buyNum = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.coinNum = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.serverId = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.roleName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.roleLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.extension = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.productId = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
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
			PayDataTorbetia obj = (PayDataTorbetia)o;
			obj.roleId = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
#endif
