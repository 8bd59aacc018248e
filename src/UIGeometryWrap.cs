/*
 * Binds the UIGeometry class to Lua. Lua can build an instance with no arguments, read and replace
 * its verts, uvs and cols lists, read hasVertices and hasTransformed, and call Clear,
 * ApplyTransform and WriteToBuffers. Every method callback takes the instance from stack slot 1,
 * casts the arguments in the following slots to the exact .NET types and forwards the call.
 * Exceptions become Lua errors prefixed with "error:", and registration names object as the base
 * type.
 */
using System;
using LuaInterface;

public class UIGeometryWrap
{
	/// <summary>
	/// Methods callable from Lua. The first three forward to UIGeometry instance methods; the rest
	/// are construction and type lookup, with both GetClassType names bound to one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Clear", Clear),
		new LuaMethod("ApplyTransform", ApplyTransform),
		new LuaMethod("WriteToBuffers", WriteToBuffers),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// hasVertices and hasTransformed have a null setter, so only the three lists can be assigned
	/// from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("verts", get_verts, set_verts),
		new LuaField("uvs", get_uvs, set_uvs),
		new LuaField("cols", get_cols, set_cols),
		new LuaField("hasVertices", get_hasVertices, null),
		new LuaField("hasTransformed", get_hasTransformed, null),
	};

	/// <summary>
	/// Builds a UIGeometry only when the Lua stack is empty, that is, when New_s is called with no
	/// arguments. Any argument count above 0 reports invalid arguments and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UIGeometry obj = new UIGeometry();
				// Pushes the new instance and returns 1, so Lua receives it as the call's result.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIGeometry.New");
			}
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
		LuaScriptMgr.Push(L, typeof(UIGeometry));
		return 1;
	}

	/// <summary>
	/// Registers the class under the global name UIGeometry with object as the base type. This must
	/// run before scripts use the class.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIGeometry", typeof(UIGeometry), regs, fields, typeof(object));
	}

	/// <summary>
	/// Pushes the verts list object through PushObject. get_uvs and get_cols below follow the same
	/// shape for their lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_verts(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verts");
			}

			UIGeometry self = (UIGeometry)o;
			LuaScriptMgr.PushObject(L, self.verts);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uvs(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uvs");
			}

			UIGeometry self = (UIGeometry)o;
			LuaScriptMgr.PushObject(L, self.uvs);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cols(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cols");
			}

			UIGeometry self = (UIGeometry)o;
			LuaScriptMgr.PushObject(L, self.cols);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Read-only from Lua, since the field table gives it no setter. It pushes the bool and returns
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasVertices(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name hasVertices");
			}

			UIGeometry self = (UIGeometry)o;
			LuaScriptMgr.Push(L, self.hasVertices);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasTransformed(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name hasTransformed");
			}

			UIGeometry self = (UIGeometry)o;
			LuaScriptMgr.Push(L, self.hasTransformed);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_verts(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verts");
			}

			UIGeometry self = (UIGeometry)o;
			// Slot 3 holds the assigned value, which must be a BetterList of Vector3. Any other
			// type throws InvalidCastException, and the catch reports it.
			self.verts = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uvs(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name uvs");
			}

			UIGeometry self = (UIGeometry)o;
			self.uvs = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cols(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cols");
			}

			UIGeometry self = (UIGeometry)o;
			self.cols = (BetterList<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	/// <summary>
	/// Method calls from Lua arrive with the instance in slot 1, so the counts checked here and
	/// below include it: 1 for Clear, 3 for ApplyTransform and 7 for WriteToBuffers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIGeometry obj = LuaScriptMgr.GetNetObject<UIGeometry>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyTransform(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			UIGeometry obj = LuaScriptMgr.GetNetObject<UIGeometry>(L, 1);
			// Slot 2 is unboxed to a Matrix4x4 and slot 3 is read as a bool, giving
			// ApplyTransform(matrix, flag).
			UnityEngine.Matrix4x4 arg0 = (UnityEngine.Matrix4x4)LuaScriptMgr.GetNetObject(L, 2);
			System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.ApplyTransform(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteToBuffers(IntPtr L)
	{
		try
		{
			// Seven slots: the instance plus six lists. In order, these are a Vector3 list, two
			// Vector2 lists, a Color32 list, a Vector3 list and a Vector4 list.
			LuaScriptMgr.CheckArgsCount(L, 7);
			UIGeometry obj = LuaScriptMgr.GetNetObject<UIGeometry>(L, 1);
			BetterList<UnityEngine.Vector3> arg0 = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<UnityEngine.Vector2> arg1 = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			BetterList<UnityEngine.Vector2> arg2 = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 4);
			BetterList<UnityEngine.Color32> arg3 = (BetterList<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 5);
			BetterList<UnityEngine.Vector3> arg4 = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 6);
			BetterList<UnityEngine.Vector4> arg5 = (BetterList<UnityEngine.Vector4>)LuaScriptMgr.GetNetObject(L, 7);
			obj.WriteToBuffers(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
