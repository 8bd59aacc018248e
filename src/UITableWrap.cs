/*
 * Exposes the UITable layout component to Lua scripts through LuaInterface, registering it as
 * UITable with UIWidgetContainer named as the base type. The regs table lists two instance
 * methods, a constructor and a type query. The fields table lists eleven properties, each naming a
 * getter and a setter; repositionNow has only a setter. Enum properties arrive as numbers and
 * leave through PushEnum. The two callback properties wrap a Lua function in a C# delegate when
 * set, and push the stored delegate as an object when read.
 */
using System;
using LuaInterface;

public class UITableWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s are two Lua names for the same __GetClassType__ callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetChildList", GetChildList),
		new LuaMethod("Reposition", Reposition),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry is a name, a getter and a setter; repositionNow passes null as its getter, so it
	/// has no read callback.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("columns", get_columns, set_columns),
		new LuaField("direction", get_direction, set_direction),
		new LuaField("sorting", get_sorting, set_sorting),
		new LuaField("pivot", get_pivot, set_pivot),
		new LuaField("cellAlignment", get_cellAlignment, set_cellAlignment),
		new LuaField("hideInactive", get_hideInactive, set_hideInactive),
		new LuaField("keepWithinPanel", get_keepWithinPanel, set_keepWithinPanel),
		new LuaField("padding", get_padding, set_padding),
		new LuaField("onReposition", get_onReposition, set_onReposition),
		new LuaField("onCustomSort", get_onCustomSort, set_onCustomSort),
		new LuaField("repositionNow", null, set_repositionNow),
	};

	/// <summary>
	/// Only a zero-argument call succeeds: it creates a GameObject named UITable, adds a new
	/// UITable component and pushes it. Passing any argument raises the invalid-arguments error
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UITable obj = new UnityEngine.GameObject("UITable").AddComponent<UITable>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UITable.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UITable));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UITable", typeof(UITable), regs, fields, typeof(UIWidgetContainer));
	}

	/// <summary>
	/// Getters share one shape: the target object comes from stack slot 1, and a null lookup is
	/// reported as an unknown member before the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_columns(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name columns");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.Push(L, obj.columns);
			return 1;
		}
		catch (Exception e)
		{
			// Any exception, including a failed cast of the slot 1 object, is turned into a Lua
			// error carrying its message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Enum-typed properties go out through PushEnum rather than Push; direction, sorting, pivot
	/// and cellAlignment all follow this path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_direction(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name direction");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.PushEnum(L, obj.direction);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sorting(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sorting");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.PushEnum(L, obj.sorting);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pivot(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pivot");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.PushEnum(L, obj.pivot);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellAlignment(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cellAlignment");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.PushEnum(L, obj.cellAlignment);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hideInactive(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name hideInactive");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.Push(L, obj.hideInactive);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keepWithinPanel(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name keepWithinPanel");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.Push(L, obj.keepWithinPanel);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// padding is a Vector2 and is pushed with the general Push call, not PushEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_padding(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name padding");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.Push(L, obj.padding);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Casting the delegate to object selects the object overload of Push, so Lua receives the
	/// stored delegate itself, which is null when none is set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onReposition(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onReposition");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.Push(L, (object)obj.onReposition);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onCustomSort(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onCustomSort");
			}

			UITable obj = (UITable)o1;
			LuaScriptMgr.Push(L, (object)obj.onCustomSort);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setters take the object from slot 1 and the new value from slot 3, and do not read slot 2.
	/// GetNumber yields a double that the cast truncates toward zero, so 2.9 sets 2 columns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_columns(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name columns");
			}

			UITable obj = (UITable)o1;
			obj.columns = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Enum setters go from double to int to enum: 1.7 becomes 1, which is then cast to
	/// UITable.Direction. The cast does not check that the value names a defined member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_direction(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name direction");
			}

			UITable obj = (UITable)o1;
			obj.direction = (UITable.Direction)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sorting(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sorting");
			}

			UITable obj = (UITable)o1;
			obj.sorting = (UITable.Sorting)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pivot(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pivot");
			}

			UITable obj = (UITable)o1;
			// pivot and cellAlignment both take the UIWidget.Pivot enum rather than a type
			// declared on UITable.
			obj.pivot = (UIWidget.Pivot)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellAlignment(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cellAlignment");
			}

			UITable obj = (UITable)o1;
			obj.cellAlignment = (UIWidget.Pivot)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hideInactive(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name hideInactive");
			}

			UITable obj = (UITable)o1;
			// GetBoolean supplies the flag from slot 3; keepWithinPanel below is set the same way.
			obj.hideInactive = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keepWithinPanel(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name keepWithinPanel");
			}

			UITable obj = (UITable)o1;
			obj.keepWithinPanel = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_padding(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name padding");
			}

			UITable obj = (UITable)o1;
			// The new padding is read from slot 3 through GetVector2 and replaces the old Vector2
			// whole.
			obj.padding = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onReposition(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onReposition");
			}

			UITable obj = (UITable)o1;
			// A null LuaFunction clears the callback. Otherwise the function is wrapped in an
			// OnReposition delegate that calls it with no arguments and discards anything it
			// returns.
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);

			if (arg0 == null)
			{
				obj.onReposition = null;
			}
			else
			{
				UITable.OnReposition arg0_delegate = delegate ()
				{
					arg0.Call();
				};
				arg0._AutoDispose = true;
				obj.onReposition = arg0_delegate;
			}
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onCustomSort(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onCustomSort");
			}

			UITable obj = (UITable)o1;
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);

			if (arg0 == null)
			{
				obj.onCustomSort = null;
			}
			else
			{
				// The Lua comparer receives the two Transforms and its first result is converted
				// with Convert.ToInt32. For a double this rounds to the nearest integer with ties
				// to even, so 0.4 and 0.5 become 0 (treated as equal) and 1.5 becomes 2; the sign
				// then decides the order.
				System.Comparison<UnityEngine.Transform> arg0_delegate = delegate (UnityEngine.Transform p0, UnityEngine.Transform p1)
				{
					object[] objs = arg0.Call(p0, p1);
					return System.Convert.ToInt32(objs[0]);
				};
				arg0._AutoDispose = true;
				obj.onCustomSort = arg0_delegate;
			}
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_repositionNow(IntPtr L)
	{
		try
		{
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);

			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name repositionNow");
			}

			UITable obj = (UITable)o1;
			// Unlike the Reposition method below, this callback only stores the flag and calls
			// nothing on the table.
			obj.repositionNow = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Checks for one stack value, the table, and pushes the List of Transforms returned by
	/// GetChildList as a single result through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChildList(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UITable obj = LuaScriptMgr.GetNetObject<UITable>(L, 1);
			System.Collections.Generic.List<UnityEngine.Transform> o = obj.GetChildList();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Checks for one stack value, calls Reposition on that table immediately and returns no
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reposition(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UITable obj = LuaScriptMgr.GetNetObject<UITable>(L, 1);
			obj.Reposition();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
