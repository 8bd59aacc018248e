/*
 * Makes the InvDatabase component reachable from Lua scripts. __Register__ binds the name
 * "InvDatabase" with MonoBehaviour as the base type. It passes a regs table of three static
 * lookups plus the class-type query, and a fields table of accessors. Lua cannot create an
 * InvDatabase, because New_s always reports an error. The lookups take their single argument from
 * stack slot 1 with no receiver, while the instance accessors read the object from slot 1 and a
 * new value from slot 3.
 */
using System;
using LuaInterface;

public class InvDatabaseWrap
{
	public InvDatabaseWrap ()
	{

	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("FindByID_s", FindByID_s),
		new LuaMethod("FindByName_s", FindByName_s),
		new LuaMethod("FindItemID_s", FindItemID_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// list_s has a null setter, so Lua can read it but has no assignment path for it; the other
	/// three members are read-write.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("databaseID",get_databaseID,set_databaseID),
		new LuaField("items",get_items,set_items),
		new LuaField("iconAtlas",get_iconAtlas,set_iconAtlas),
		new LuaField("list_s",get_list_s,null),
	};

	/// <summary>
	/// Has no success path: it always reports that InvDatabase has no constructor function and
	/// pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "InvDatabase class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(InvDatabase));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{

		LuaScriptMgr.RegisterLib(L, "InvDatabase", typeof(InvDatabase), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_databaseID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name databaseID");
			}

			InvDatabase obj = (InvDatabase)o;
			LuaScriptMgr.Push(L, obj.databaseID);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_items(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name items");
			}

			InvDatabase obj = (InvDatabase)o;
			LuaScriptMgr.PushObject(L, obj.items);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconAtlas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name iconAtlas");
			}

			InvDatabase obj = (InvDatabase)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.iconAtlas);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads the static InvDatabase.list and never touches the stack, so the result does not depend
	/// on which instance it was reached through; PushArray sends it to Lua as an array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_list_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushArray(L, InvDatabase.list);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_databaseID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name databaseID");
			}

			InvDatabase obj = (InvDatabase)o;
			// databaseID uses the same truncating int conversion as the other numeric setters, so
			// 2.5 becomes 2.
			obj.databaseID = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_items(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name items");
			}

			InvDatabase obj = (InvDatabase)o;
			// Replaces the whole List<InvBaseItem> reference; a value of any other type fails the
			// cast and is reported as an "error:" Lua error.
			obj.items = (System.Collections.Generic.List<InvBaseItem>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconAtlas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name iconAtlas");
			}

			InvDatabase obj = (InvDatabase)o;
			obj.iconAtlas = (UIAtlas)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// CheckArgsCount(L, 1) checks the argument count before slot 1 is read. The ID is truncated
	/// toward zero, so FindByID_s(12.8) looks up 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindByID_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			var ret = InvDatabase.FindByID(arg0);
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads the name with GetLuaString, passes it straight to InvDatabase.FindByName and returns
	/// whatever it finds through PushObject as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindByName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			var ret = InvDatabase.FindByName(arg0);
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindItemID_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// An argument that is not an InvBaseItem fails the cast and surfaces as an "error:"
			// Lua error. Unlike the other two lookups, this one pushes its result with Push
			// instead of PushObject.
			InvBaseItem arg0 = (InvBaseItem)LuaScriptMgr.GetNetObject(L, 1);
			var ret = InvDatabase.FindItemID(arg0);
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

}
