/*
 * Binds six UISnapshotPoint properties to Lua as paired getter and setter callbacks listed in
 * fields, and registers them with the type under the name UISnapshotPoint. Every accessor fetches
 * the target object from stack slot 1 and raises a Lua error naming the member if that slot yields
 * null. Getters push one value and return 1, and setters read the new value from slot 3 and return
 * 0. Lua cannot construct the type, because __Create__ only raises an error.
 */
using System;
using LuaInterface;

public class UISnapshotPointWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry maps a Lua-visible name to the callbacks used when that member is read or
	/// assigned. Both callbacks for a name report that same member in their null-object error.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("isOrthographic", get_isOrthographic, set_isOrthographic),
		new LuaField("nearClip", get_nearClip, set_nearClip),
		new LuaField("farClip", get_farClip, set_farClip),
		new LuaField("fieldOfView", get_fieldOfView, set_fieldOfView),
		new LuaField("orthoSize", get_orthoSize, set_orthoSize),
		new LuaField("thumbnail", get_thumbnail, set_thumbnail),
	};

	/// <summary>
	/// Always raises a Lua error, so calling New_s from Lua never yields an instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UISnapshotPoint class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// GetClassType and GetClassType_s both route here and push the System.Type of UISnapshotPoint
	/// as a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UISnapshotPoint));
		return 1;
	}

	/// <summary>
	/// Registers the regs and fields tables under the Lua name UISnapshotPoint, passing
	/// MonoBehaviour as the final type argument.
	/// </summary>
	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISnapshotPoint", typeof(UISnapshotPoint), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// The cast after the null check throws InvalidCastException if slot 1 holds some other object,
	/// and the catch turns that into a Lua error. The other getters follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOrthographic(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isOrthographic");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			LuaScriptMgr.Push(L, obj.isOrthographic);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nearClip(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nearClip");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			LuaScriptMgr.Push(L, obj.nearClip);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_farClip(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name farClip");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			LuaScriptMgr.Push(L, obj.farClip);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fieldOfView(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fieldOfView");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			LuaScriptMgr.Push(L, obj.fieldOfView);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_orthoSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name orthoSize");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			LuaScriptMgr.Push(L, obj.orthoSize);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_thumbnail(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name thumbnail");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			LuaScriptMgr.Push(L, obj.thumbnail);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// The new value comes from slot 3. The object sits in slot 1, and this code never reads slot
	/// 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOrthographic(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isOrthographic");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			obj.isOrthographic = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nearClip(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nearClip");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			// The number read from Lua is narrowed to float before it is stored. farClip and
			// orthoSize do the same.
			obj.nearClip = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_farClip(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name farClip");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			obj.farClip = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fieldOfView(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fieldOfView");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			// The number is cast to int, which truncates toward zero: assigning 45.9 from Lua
			// stores 45, and -2.7 stores -2.
			obj.fieldOfView = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_orthoSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name orthoSize");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			obj.orthoSize = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_thumbnail(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name thumbnail");
			}

			UISnapshotPoint obj = (UISnapshotPoint)o;
			// GetNetObject returns an object, so it is cast to Texture2D. A value of another type
			// throws InvalidCastException, which the catch reports as a Lua error.
			obj.thumbnail = (UnityEngine.Texture2D)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
