/*
 * Exposes the InvBaseItem class to Lua scripts through the LuaInterface binding layer.
 * __Register__ passes RegisterLib two tables. The regs table holds a zero-argument constructor and
 * the class-type query. The fields table pairs each exposed InvBaseItem field with a getter and a
 * setter callback. Every callback receives the raw Lua state, reads its inputs from fixed stack
 * slots and returns how many values it pushed back. Any managed exception inside a callback is
 * caught and reported as a Lua error whose message is prefixed with "error:".
 */
using System;
using LuaInterface;

public class InvBaseItemWrap
{
	public InvBaseItemWrap ()
	{

	}

	/// <summary>
	/// Both GetClassType and GetClassType_s map to __GetClassType__, so the two names behave
	/// identically from Lua.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry binds a script-visible member name to a getter and a setter callback; all eleven
	/// entries here are read-write because none has a null setter.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("id16",get_id16,set_id16),
		new LuaField("name",get_name,set_name),
		new LuaField("description",get_description,set_description),
		new LuaField("slot",get_slot,set_slot),
		new LuaField("minItemLevel",get_minItemLevel,set_minItemLevel),
		new LuaField("maxItemLevel",get_maxItemLevel,set_maxItemLevel),
		new LuaField("stats",get_stats,set_stats),
		new LuaField("attachment",get_attachment,set_attachment),
		new LuaField("color",get_color,set_color),
		new LuaField("iconAtlas",get_iconAtlas,set_iconAtlas),
		new LuaField("iconName",get_iconName,set_iconName),
	};

	/// <summary>
	/// Builds a new InvBaseItem only when the call passes no arguments. lua_gettop gives the number
	/// of values on the stack, so New_s() sees count 0, pushes one object and returns 1. New_s(5)
	/// sees count 1 and falls through to the "invalid arguments" error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				InvBaseItem obj = new InvBaseItem();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: InvBaseItem.New");
		}
		catch (Exception e)
		{
			// Turns any managed exception thrown above into a Lua error carrying the exception's
			// message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of InvBaseItem, not an instance, and never reads the stack, so it
	/// gives the same result however many arguments are passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(InvBaseItem));
		return 1;
	}

	/// <summary>
	/// Registers the library under the name "InvBaseItem" with typeof(object) as the base type;
	/// this has to run against a Lua state before scripts on that state can use the name.
	/// </summary>
	public static void __Register__(IntPtr L)
	{

		LuaScriptMgr.RegisterLib(L, "InvBaseItem", typeof(InvBaseItem), regs, fields, typeof(object));
	}

	/// <summary>
	/// Every getter here has the same shape: the target object is read from stack slot 1, a null
	/// lookup reports an "unknown member name" error, and the field value is pushed as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id16(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name id16");
			}

			InvBaseItem obj = (InvBaseItem)o;
			LuaScriptMgr.Push(L, obj.id16);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}

			InvBaseItem obj = (InvBaseItem)o;
			LuaScriptMgr.Push(L, obj.name);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_description(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name description");
			}

			InvBaseItem obj = (InvBaseItem)o;
			LuaScriptMgr.Push(L, obj.description);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slot(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name slot");
			}

			InvBaseItem obj = (InvBaseItem)o;
			// slot is pushed through PushEnum rather than Push, while set_slot reads the value
			// back as a plain number.
			LuaScriptMgr.PushEnum(L, obj.slot);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minItemLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minItemLevel");
			}

			InvBaseItem obj = (InvBaseItem)o;
			LuaScriptMgr.Push(L, obj.minItemLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxItemLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxItemLevel");
			}

			InvBaseItem obj = (InvBaseItem)o;
			LuaScriptMgr.Push(L, obj.maxItemLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stats(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name stats");
			}

			InvBaseItem obj = (InvBaseItem)o;
			// stats is pushed with PushObject, the same call __Create__ uses for the new instance,
			// rather than one of the value-specific Push overloads.
			LuaScriptMgr.PushObject(L, obj.stats);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attachment(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name attachment");
			}

			InvBaseItem obj = (InvBaseItem)o;
			// The cast to UnityEngine.Object decides at compile time which Push overload receives
			// the GameObject; removing it would route the value through a different overload.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.attachment);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_color(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}

			InvBaseItem obj = (InvBaseItem)o;
			LuaScriptMgr.Push(L, obj.color);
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

			InvBaseItem obj = (InvBaseItem)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.iconAtlas);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name iconName");
			}

			InvBaseItem obj = (InvBaseItem)o;
			LuaScriptMgr.Push(L, obj.iconName);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Every setter mirrors the getters: slot 1 holds the target object and the new value is read
	/// from slot 3. Each setter returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id16(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name id16");
			}

			InvBaseItem obj = (InvBaseItem)o;
			// The int cast truncates toward zero, so assigning 3.9 stores 3 and assigning -1.5
			// stores -1.
			obj.id16 = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}

			InvBaseItem obj = (InvBaseItem)o;
			obj.name = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_description(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name description");
			}

			InvBaseItem obj = (InvBaseItem)o;
			obj.description = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slot(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name slot");
			}

			InvBaseItem obj = (InvBaseItem)o;
			// The number is truncated to int and then cast to InvBaseItem.Slot. C# does not check
			// that the result names a declared Slot member, so a value with no matching member is
			// stored unchanged.
			obj.slot = (InvBaseItem.Slot)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minItemLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name minItemLevel");
			}

			InvBaseItem obj = (InvBaseItem)o;
			obj.minItemLevel = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxItemLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxItemLevel");
			}

			InvBaseItem obj = (InvBaseItem)o;
			obj.maxItemLevel = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stats(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name stats");
			}

			InvBaseItem obj = (InvBaseItem)o;
			// The explicit cast throws InvalidCastException when slot 3 holds anything other than
			// a List<InvStat>, and the catch below reports it as an "error:" Lua error; a null
			// reference passes the cast unchanged.
			obj.stats = (System.Collections.Generic.List<InvStat>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attachment(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name attachment");
			}

			InvBaseItem obj = (InvBaseItem)o;
			// The same cast rule applies here: only a GameObject, or null, gets past the cast for
			// attachment.
			obj.attachment = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_color(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}

			InvBaseItem obj = (InvBaseItem)o;
			// color is read with the dedicated GetColor reader instead of GetNetObject plus a
			// cast, so it goes through that conversion.
			obj.color = LuaScriptMgr.GetColor(L, 3);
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

			InvBaseItem obj = (InvBaseItem)o;
			// iconAtlas accepts only a UIAtlas; any other managed object fails the cast and is
			// reported as a Lua error.
			obj.iconAtlas = (UIAtlas)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name iconName");
			}

			InvBaseItem obj = (InvBaseItem)o;
			// name, description and iconName are all read with GetString, whereas FindByName_s in
			// InvDatabaseWrap reads its argument with GetLuaString.
			obj.iconName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

}
