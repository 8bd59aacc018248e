/*
 * Lets Lua read and assign the sortingLayerName and orderInLayer members of a SetRenderSortLayer
 * component. The fields table pairs each member name with a getter and a setter callback. Getters
 * push the member's current value and report 1 result. Setters take the new value from stack slot
 * 3 and report 0. Construction from Lua is refused with an error, and registration uses
 * MonoBehaviour as the base type.
 */
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

using System;
using LuaInterface;

public class SetRenderSortLayerWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	/// <summary>
	/// Each entry binds a member name to its getter and setter, so exposing another member needs
	/// both callbacks and an entry here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("sortingLayerName", get_sortingLayerName, set_sortingLayerName),
		new LuaField("orderInLayer", get_orderInLayer, set_orderInLayer),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(RealStatePtr L)
	{

		try {
			LuaAPI.luaL_error(L, "SetRenderSortLayer class does not have a constructor function");
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:"+ e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(RealStatePtr L)
	{
		LuaScriptMgr.Push(L, typeof(SetRenderSortLayer));
		return 1;
	}

	public static void __Register__(RealStatePtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SetRenderSortLayer", typeof(SetRenderSortLayer), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sortingLayerName(RealStatePtr L)
	{
		try {
			// Slot 1 holds the instance; when it resolves to null, an error naming the member is
			// raised before the cast.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaAPI.luaL_error(L, "unknown member name sortingLayerName");
			}

			SetRenderSortLayer gen_to_be_invoked = (SetRenderSortLayer)obj;
			LuaScriptMgr.Push(L, gen_to_be_invoked.sortingLayerName);

			return 1;
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_orderInLayer(RealStatePtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaAPI.luaL_error(L, "unknown member name orderInLayer");
			}

			SetRenderSortLayer gen_to_be_invoked = (SetRenderSortLayer)obj;
			LuaScriptMgr.Push(L, gen_to_be_invoked.orderInLayer);

			return 1;
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sortingLayerName(RealStatePtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaAPI.luaL_error(L, "unknown member name sortingLayerName");
			}

			SetRenderSortLayer gen_to_be_invoked = (SetRenderSortLayer)obj;
			// The new value is read as a string from slot 3; slot 2 is not read.
			gen_to_be_invoked.sortingLayerName = LuaScriptMgr.GetString(L, 3);

			return 0;
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_orderInLayer(RealStatePtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaAPI.luaL_error(L, "unknown member name orderInLayer");
			}

			SetRenderSortLayer gen_to_be_invoked = (SetRenderSortLayer)obj;
			// The Lua number is truncated toward zero by the int cast, so 2.9 becomes 2 and -2.9
			// becomes -2.
			gen_to_be_invoked.orderInLayer = (int)LuaScriptMgr.GetNumber(L, 3);

			return 0;
		} catch(Exception e) {
			LuaAPI.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
