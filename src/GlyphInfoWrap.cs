/*
 * Exposes NGUIText.GlyphInfo to Lua scripts as a library named "GlyphInfo", with a zero-argument
 * constructor, a type query and read/write access to eight fields. __Register__ hands the method
 * table and field table to LuaScriptMgr.RegisterLib. Each getter reads the target object from Lua
 * stack index 1 and pushes one value. Each setter reads the object from index 1 and the new value
 * from index 3. Every entry point except __GetClassType__ catches .NET exceptions and raises them
 * as Lua errors prefixed "error:".
 */
using System;
using LuaInterface;

public class GlyphInfoWrap
{
	/// <summary>
	/// The same __GetClassType__ function is registered under both "GetClassType" and
	/// "GetClassType_s", so either name pushes the same System.Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Each entry pairs a Lua-visible name with its getter and setter. The six v/u fields are
	/// written as Vector2, advance as a float and channel as an int, so Lua must pass values of
	/// those kinds.
	/// </summary>
	static LuaField[] fields = new LuaField[] 
	{
		new LuaField("v0", get_v0, set_v0),
		new LuaField("v1", get_v1, set_v1),
		new LuaField("u0", get_u0, set_u0),
		new LuaField("u1", get_u1, set_u1),
		new LuaField("u2", get_u2, set_u2),
		new LuaField("u3", get_u3, set_u3),
		new LuaField("advance", get_advance, set_advance),
		new LuaField("channel", get_channel, set_channel),
	};
	
	/// <summary>
	/// Builds a new GlyphInfo and pushes it as the single return value, but only when Lua passes no
	/// arguments at all.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, so New_s() gives 0 and
			// New_s(x) gives 1, which falls to the error branch.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				NGUIText.GlyphInfo obj = new NGUIText.GlyphInfo();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUIText.GlyphInfo.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			// Turns any managed exception into a Lua error, so the exception does not escape this
			// native callback.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// Pushes the System.Type of GlyphInfo and reports one return value. It has no try/catch
	/// because it reads nothing from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(NGUIText.GlyphInfo));
		return 1;
	}
	
    /// <summary>
    /// Must run against a live Lua state before scripts use "GlyphInfo"; System.Object is passed as
    /// the base type.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "GlyphInfo", typeof(NGUIText.GlyphInfo), regs, fields, typeof(System.Object));
    }
	
	/// <summary>
	/// Getter for v0: takes the GlyphInfo from stack index 1, pushes its v0 and returns 1 for the
	/// one pushed value. The other getters follow the same pattern, changing only the field and the
	/// error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_v0(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			// A null object raises a Lua error naming the member, so a wrong receiver is reported
			// in terms of the field being read.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name v0");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			LuaScriptMgr.Push(L, obj.v0);
		}
		catch (Exception e)
		{
			// A failing cast, for example when index 1 holds some other .NET type, lands here and
			// returns 0 values.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}    
	
	/// <summary>
	/// Same as get_v0, for v1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_v1(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name v1");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			LuaScriptMgr.Push(L, obj.v1);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	} 
	
	/// <summary>
	/// Same pattern, for u0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_u0(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name u0");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			LuaScriptMgr.Push(L, obj.u0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	} 
	
    /// <summary>
    /// Same pattern, for u1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_u1(IntPtr L)
    {
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name u1");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			LuaScriptMgr.Push(L, obj.u1);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
    }
	
	/// <summary>
	/// Same pattern, for u2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_u2(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name u2");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			LuaScriptMgr.Push(L, obj.u2);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	} 
	
	/// <summary>
	/// Same pattern, for u3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_u3(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name u3");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			LuaScriptMgr.Push(L, obj.u3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	} 
	
	/// <summary>
	/// Same pattern, for advance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_advance(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name advance");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			LuaScriptMgr.Push(L, obj.advance);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	} 
	
	/// <summary>
	/// Same pattern, for channel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_channel(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name channel");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			LuaScriptMgr.Push(L, obj.channel);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	} 
	
	/// <summary>
	/// Setter for v0: the object is at index 1 and the assigned value at index 3. Index 2 is not
	/// read. It returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_v0(IntPtr L)
    {
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if ((o == null))
			{
				LuaDLL.luaL_error(L, "unknown member name v0");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			// GetVector2 converts the Lua value at index 3. A failed conversion throws into the
			// catch block and becomes a Lua error.
			obj.v0 = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Same as set_v0, for v1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_v1(IntPtr L)
    {
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if ((o == null))
			{
				LuaDLL.luaL_error(L, "unknown member name v1");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			obj.v1 = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Same as set_v0, for u0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_u0(IntPtr L)
    {
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if ((o == null))
			{
				LuaDLL.luaL_error(L, "unknown member name u0");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			obj.u0 = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Same as set_v0, for u1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_u1(IntPtr L)
    {
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if ((o == null))
			{
				LuaDLL.luaL_error(L, "unknown member name u1");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			obj.u1 = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Same as set_v0, for u2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_u2(IntPtr L)
    {
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if ((o == null))
			{
				LuaDLL.luaL_error(L, "unknown member name u2");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			obj.u2 = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Same as set_v0, for u3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_u3(IntPtr L)
    {
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if ((o == null))
			{
				LuaDLL.luaL_error(L, "unknown member name u3");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			obj.u3 = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_advance(IntPtr L)
    {
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if ((o == null))
			{
				LuaDLL.luaL_error(L, "unknown member name advance");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			// The Lua number is narrowed to float, so precision beyond float range is dropped on
			// store.
			obj.advance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_channel(IntPtr L)
    {
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if ((o == null))
			{
				LuaDLL.luaL_error(L, "unknown member name channel");
			}
			
			NGUIText.GlyphInfo obj = (NGUIText.GlyphInfo)o;
			// The (int) cast drops any fraction toward zero, so 2.9 stores 2 and -2.9 stores -2.
			obj.channel = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
}
