/*
 * Exposes the UILabelOpenURLOnClick component to Lua under that name, with MonoBehaviour as its
 * base type. Apart from type lookup, only three read-write properties are registered: the UILabel
 * in label, the Lua function in funcOnClick and the UIEventListener in eventLis. Every callback
 * except __GetClassType__ catches exceptions and reports them as Lua errors prefixed "error:".
 */
using System;
using LuaInterface;

public class UILabelOpenURLOnClickWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("label", get_label, set_label),
		new LuaField("funcOnClick", get_funcOnClick, set_funcOnClick),
		new LuaField("eventLis", get_eventLis, set_eventLis),
	};

	/// <summary>
	/// New_s reports a Lua error on every call, so instances cannot be created from Lua through
	/// this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UILabelOpenURLOnClick class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UILabelOpenURLOnClick));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UILabelOpenURLOnClick", typeof(UILabelOpenURLOnClick), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Getters read the component from stack slot 1 and push the field's value. A null slot reports
	/// "unknown member name" followed by the field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_label(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}

			UILabelOpenURLOnClick o = (UILabelOpenURLOnClick)obj;
			LuaScriptMgr.Push(L, o.label);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_funcOnClick(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name funcOnClick");
			}

			UILabelOpenURLOnClick o = (UILabelOpenURLOnClick)obj;
			LuaScriptMgr.Push(L, o.funcOnClick);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventLis(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name eventLis");
			}

			UILabelOpenURLOnClick o = (UILabelOpenURLOnClick)obj;
			LuaScriptMgr.Push(L, o.eventLis);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Setters read the new value from stack slot 3. The cast throws for a value of another type,
	/// and the catch reports that as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_label(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}

			UILabelOpenURLOnClick o = (UILabelOpenURLOnClick)obj;
			o.label = (UILabel)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// Stores whatever GetLuaFunction returns for stack slot 3, so a function assigned from script
	/// is kept on the component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_funcOnClick(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name funcOnClick");
			}

			UILabelOpenURLOnClick o = (UILabelOpenURLOnClick)obj;
			o.funcOnClick = LuaScriptMgr.GetLuaFunction(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eventLis(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name eventLis");
			}

			UILabelOpenURLOnClick o = (UILabelOpenURLOnClick)obj;
			o.eventLis = (UIEventListener)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
