/*
 * Lets Lua scripts create UnityEngine.TreeInstance values and read or write their six fields.
 * __Register__ passes the method table regs and the field table fields to
 * LuaScriptMgr.RegisterLib. Every accessor takes its target from Lua stack index 1, and any
 * exception inside a try becomes a Lua error prefixed "error:". TreeInstance is a struct, so
 * casting the stored object yields a copy; each setter changes that copy and then stores it back
 * at index 1 with SetValueObject.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TreeInstanceWrap
{
	/// <summary>
	/// Methods exposed on the TreeInstance library; GetClassType and GetClassType_s are both bound
	/// to the same callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Pairs each Lua field name with the getter and setter that RegisterLib binds to it.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("position", get_position, set_position),
		new LuaField("widthScale", get_widthScale, set_widthScale),
		new LuaField("heightScale", get_heightScale, set_heightScale),
		new LuaField("color", get_color, set_color),
		new LuaField("lightmapColor", get_lightmapColor, set_lightmapColor),
		new LuaField("prototypeIndex", get_prototypeIndex, set_prototypeIndex),
	};

	/// <summary>
	/// Builds a default TreeInstance after CheckArgsCount requires zero arguments, pushes it with
	/// PushValue, and returns 1 as the number of Lua results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0); 
			TreeInstance o = new TreeInstance();
            LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Turns any exception thrown above into a Lua error whose text is "error:" followed by
			// the exception message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the System.Type of TreeInstance as the single result and reads no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
	    LuaScriptMgr.Push(L, typeof(TreeInstance));
		return 1;
	}

	/// <summary>
	/// Passes null as the last argument, where TreePrototypeWrap passes System.Object.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
	    LuaScriptMgr.RegisterLib(L, "TreeInstance", typeof(TreeInstance), regs, fields, null);
	}

	/// <summary>
	/// Reads the target at index 1, pushes its position, and returns 1 as the result count; a null
	/// target is reported as an unknown member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name position");
            }

		    TreeInstance obj = (TreeInstance)o;
			LuaScriptMgr.Push(L, obj.position);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes widthScale of the target at index 1, following the same steps as get_position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_widthScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name widthScale");
            }

		    TreeInstance obj = (TreeInstance)o;
			LuaScriptMgr.Push(L, obj.widthScale);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes heightScale of the target at index 1, following the get_position steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heightScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name heightScale");
            }

		    TreeInstance obj = (TreeInstance)o;
			LuaScriptMgr.Push(L, obj.heightScale);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes color of the target at index 1, following the get_position steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name color");
            }

		    TreeInstance obj = (TreeInstance)o;
			LuaScriptMgr.Push(L, obj.color);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes lightmapColor of the target at index 1, following the get_position steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightmapColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lightmapColor");
            }

		    TreeInstance obj = (TreeInstance)o;
			LuaScriptMgr.Push(L, obj.lightmapColor);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes prototypeIndex of the target at index 1, following the get_position steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prototypeIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name prototypeIndex");
            }

		    TreeInstance obj = (TreeInstance)o;
			LuaScriptMgr.Push(L, obj.prototypeIndex);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Assigns a Vector3 read from stack index 3 to position and returns 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name position");
            }

	        // The cast unboxes a copy of the struct, so the assignment below changes only that
	        // copy.
	        var obj = (TreeInstance)o;
            obj.position = LuaScriptMgr.GetVector3(L, 3);
            // Stores the modified copy back at index 1; without this the Lua-side value would keep
            // its old position.
            LuaScriptMgr.SetValueObject(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads a Lua number from index 3, narrows it to float for widthScale, and writes the copy
	/// back as set_position does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_widthScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name widthScale");
            }

	        var obj = (TreeInstance)o;
            obj.widthScale = (float)LuaScriptMgr.GetNumber(L, 3);
            LuaScriptMgr.SetValueObject(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_widthScale, applied to heightScale.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heightScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name heightScale");
            }

	        var obj = (TreeInstance)o;
            obj.heightScale = (float)LuaScriptMgr.GetNumber(L, 3);
            LuaScriptMgr.SetValueObject(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads a Color from index 3 into color and writes the struct copy back to index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name color");
            }

	        var obj = (TreeInstance)o;
            obj.color = LuaScriptMgr.GetColor(L, 3);
            LuaScriptMgr.SetValueObject(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_color, applied to lightmapColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightmapColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lightmapColor");
            }

	        var obj = (TreeInstance)o;
            obj.lightmapColor = LuaScriptMgr.GetColor(L, 3);
            LuaScriptMgr.SetValueObject(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes prototypeIndex from index 3 and stores the copy back to index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prototypeIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name prototypeIndex");
            }

	        var obj = (TreeInstance)o;
            // The int cast truncates toward zero, so a Lua value of 2.7 sets prototypeIndex to 2.
            obj.prototypeIndex = (int)LuaScriptMgr.GetNumber(L, 3);
            LuaScriptMgr.SetValueObject(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
