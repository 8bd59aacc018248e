/*
 * Exposes the UIVertex struct to Lua. __Register__ hands the method table regs and the
 * getter/setter table fields to LuaScriptMgr.RegisterLib under the name "UIVertex", and Lua then
 * reaches each callback through those tables. Every callback reads its arguments from the Lua
 * stack L, reports any caught exception through luaL_error with an "error:" prefix, and returns
 * how many values it pushed. Because UIVertex is a value type, each instance setter changes an
 * unboxed copy and must store that copy back into the Lua object at stack index 1.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UIVertexWrap
{
	/// <summary>
	/// Names callable from Lua for construction and type lookup; GetClassType and GetClassType_s
	/// both run the same __GetClassType__ callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__)
    };

	/// <summary>
	/// Each entry pairs a member name with its getter and setter; simpleVert_s reads and writes the
	/// static UIVertex.simpleVert rather than a member of an instance.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("position", get_position, set_position),
		new LuaField("normal", get_normal, set_normal),
		new LuaField("color", get_color, set_color),
		new LuaField("uv0", get_uv0, set_uv0),
		new LuaField("uv1", get_uv1, set_uv1),
		new LuaField("tangent", get_tangent, set_tangent),
		new LuaField("simpleVert_s", get_simpleVert_s, set_simpleVert_s)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Rejects any call that passes arguments; with none, new UIVertex() yields a vertex
			// whose fields all hold default zero values, pushed through PushValue.
			LuaScriptMgr.CheckArgsCount(L, 0);
			UIVertex obj = new UIVertex();
			LuaScriptMgr.PushValue(L, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        // Pushes the System.Type of UIVertex itself, not an instance, as the single return value.
        LuaScriptMgr.Push(L, typeof(UIVertex));
        return 1;
    }

	public static void __Register__(IntPtr L)
	{
		// Passing null as the last argument registers UIVertex with no base type, unlike the other
		// wrappers here, which name one.
		LuaScriptMgr.RegisterLib(L, "UIVertex", typeof(UIVertex), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object o = null;

		try
		{
			// Index 1 holds the instance the member is read from; a missing instance is reported
			// as an unknown member name rather than as a cast failure.
			o = LuaScriptMgr.GetLuaObject(L, 1);			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}

			// The cast unboxes a copy, which is enough for reading; each getter returns 1 for the
			// one field value it pushes.
			UIVertex obj = (UIVertex)o;
			LuaScriptMgr.Push(L, obj.position);			
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normal(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name normal");
			}

			UIVertex obj = (UIVertex)o;
			LuaScriptMgr.Push(L, obj.normal);			
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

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

			UIVertex obj = (UIVertex)o;
			// Unlike the vector members, color (a Color32) goes out through PushValue instead of
			// Push.
			LuaScriptMgr.PushValue(L, obj.color);			
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uv0(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uv0");
			}

			UIVertex obj = (UIVertex)o;
			LuaScriptMgr.Push(L, obj.uv0);			
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uv1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uv1");
			}

			UIVertex obj = (UIVertex)o;
			LuaScriptMgr.Push(L, obj.uv1);			
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tangent(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name tangent");
			}

			UIVertex obj = (UIVertex)o;
			LuaScriptMgr.Push(L, obj.tangent);			
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_simpleVert_s(IntPtr L)
	{
		try
		{
			// Static member: no instance is read from the stack, so whatever sits at index 1 is
			// ignored.
			LuaScriptMgr.PushValue(L, UIVertex.simpleVert);			
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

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

			UIVertex obj = (UIVertex)o;
			// The new value is taken from stack index 3, past the instance at index 1; obj is an
			// unboxed copy, so assigning to it alone would leave the vertex held by Lua unchanged.
			obj.position = LuaScriptMgr.GetVector3(L, 3);
			// Writes the modified copy back into the Lua object at index 1; without this step the
			// assignment would be lost. Setters push nothing and return 0.
			LuaScriptMgr.SetValueObject(L, 1, obj);	
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normal(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name normal");
			}

			UIVertex obj = (UIVertex)o;
			// Same copy, assign and write-back order as set_position, with a Vector3 read from
			// index 3.
			obj.normal = LuaScriptMgr.GetVector3(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);	
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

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

			UIVertex obj = (UIVertex)o;
			// Color32 arrives as a boxed object and is unboxed directly; a null or a value of
			// another type throws, and the catch turns that into an "error:" message.
			obj.color = (Color32)LuaScriptMgr.GetNetObject(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);	
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uv0(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uv0");
			}

			UIVertex obj = (UIVertex)o;
			// uv0 and uv1 are read as Vector2 and tangent as Vector4, each then written back
			// through SetValueObject.
			obj.uv0 = LuaScriptMgr.GetVector2(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);	
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uv1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uv1");
			}

			UIVertex obj = (UIVertex)o;
			obj.uv1 = LuaScriptMgr.GetVector2(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);	
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tangent(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name tangent");
			}

			UIVertex obj = (UIVertex)o;
			obj.tangent = LuaScriptMgr.GetVector4(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);	
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_simpleVert_s(IntPtr L)
	{
		try
		{			
			// Replaces the shared static vertex for every later reader; no write-back is needed
			// because no instance is copied out.
			UIVertex.simpleVert = (UIVertex)LuaScriptMgr.GetNetObject(L, 3);
			
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
