/*
 * Binds CameraTarget for Lua with two constructors, a Reset method and eight read/write fields.
 * New_s picks the constructor from the argument count. Getters push a field of the object in slot
 * 1, and setters store the converted value from slot 3. Reset forwards the instance plus five
 * values to the instance method. Any exception raised while converting or assigning is reported to
 * Lua as an error prefixed with "error:". The type is registered with System.Object as its base.
 */
using System;
using LuaInterface;

public class CameraTargetWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Reset", Reset),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),

	};

	/// <summary>
	/// The setters' conversions show the field types: five floats (time, targetSize, followTime,
	/// endTime, oriSize), two GameObjects (targetObj, background) and one Vector3 (oriPos). That
	/// type decides which LuaScriptMgr reader each setter uses.
	/// </summary>
	static LuaField[] fields = new LuaField[] 
	{
		new LuaField("time", get_time, set_time),
		new LuaField("targetObj", get_targetObj, set_targetObj),
		new LuaField("targetSize", get_targetSize, set_targetSize),
		new LuaField("followTime", get_followTime, set_followTime),
		new LuaField("endTime", get_endTime, set_endTime),
		new LuaField("oriSize", get_oriSize, set_oriSize),
		new LuaField("oriPos", get_oriPos, set_oriPos),
		new LuaField("background", get_background, set_background),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Dispatch is by count alone: 0 runs the default constructor, 5 runs the five-argument
			// one, and any other count falls to the error branch. Argument types are checked only
			// by the conversions themselves.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CameraTarget obj = new CameraTarget();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				// Slots 1 and 5 are cast to GameObject, so a value of another type throws
				// InvalidCastException, which the catch below reports.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				// Slots 2 to 4 are Lua numbers narrowed to float, so 0.1 becomes the nearest
				// float, about 0.1000000015.
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GameObject arg4 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 5);
				CameraTarget obj = new CameraTarget(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: CameraTarget.New");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Ignores its arguments, so it serves both GetClassType and GetClassType_s.
		LuaScriptMgr.Push(L, typeof(CameraTarget));
		return 1;
	}


	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CameraTarget", typeof(CameraTarget), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		try
		{
			// A null result is reported as an unknown member named time, and the same check opens
			// each accessor below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name time");
			}

			CameraTarget obj = (CameraTarget)o;
			LuaScriptMgr.Push(L, obj.time);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			// Returning 0 tells Lua that no value was pushed when the read failed.
			return 0;
		}	

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_targetObj(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name targetObj");
			}

			CameraTarget obj = (CameraTarget)o;
			LuaScriptMgr.Push(L, obj.targetObj);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}	

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_targetSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name targetSize");
			}

			CameraTarget obj = (CameraTarget)o;
			LuaScriptMgr.Push(L, obj.targetSize);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}	

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name followTime");
			}

			CameraTarget obj = (CameraTarget)o;
			LuaScriptMgr.Push(L, obj.followTime);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}	

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_endTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name endTime");
			}

			CameraTarget obj = (CameraTarget)o;
			LuaScriptMgr.Push(L, obj.endTime);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}	

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oriSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name oriSize");
			}

			CameraTarget obj = (CameraTarget)o;
			LuaScriptMgr.Push(L, obj.oriSize);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}	

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oriPos(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name oriPos");
			}

			CameraTarget obj = (CameraTarget)o;
			// oriPos is a Vector3 (see set_oriPos), so the Vector3 overload of Push is chosen.
			LuaScriptMgr.Push(L, obj.oriPos);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}	

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}

			CameraTarget obj = (CameraTarget)o;
			LuaScriptMgr.Push(L, obj.background);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}	

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name time");
			}

			CameraTarget obj = (CameraTarget)o;
			// Setters skip slot 2 and take the new value from slot 3. The float cast narrows the
			// Lua double, so 2.5 stays 2.5 while 1e39 becomes infinity.
			obj.time = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		// Setters always return 0 because an assignment leaves no result on the Lua stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_targetObj(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name targetObj");
			}

			CameraTarget obj = (CameraTarget)o;
			// A value that is not a GameObject makes the cast throw, and the catch turns it into a
			// Lua error. The field keeps its old value because the assignment never runs.
			obj.targetObj = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_targetSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name targetSize");
			}

			CameraTarget obj = (CameraTarget)o;
			obj.targetSize = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name followTime");
			}

			CameraTarget obj = (CameraTarget)o;
			obj.followTime = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_endTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name endTime");
			}

			CameraTarget obj = (CameraTarget)o;
			obj.endTime = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oriSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name oriSize");
			}

			CameraTarget obj = (CameraTarget)o;
			obj.oriSize = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oriPos(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name oriPos");
			}

			CameraTarget obj = (CameraTarget)o;
			// GetVector3 reads the whole vector from slot 3, unlike the float setters, which use
			// GetNumber.
			obj.oriPos = LuaScriptMgr.GetVector3(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}

			CameraTarget obj = (CameraTarget)o;
			// As with set_targetObj, a value that does not cast to GameObject leaves background
			// unchanged.
			obj.background = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Six slots are needed because the instance counts as the first. target:Reset(go, 1,
			// 2, 3, bg) fills slots 1 to 6 in the five-argument constructor's order, shifted by
			// one.
			LuaScriptMgr.CheckArgsCount(L, 6);
			CameraTarget obj = LuaScriptMgr.GetNetObject<CameraTarget>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 2);
			System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
			System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
			UnityEngine.GameObject arg4 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 6);
			// Unlike New_s, this updates the existing instance in place instead of pushing a new
			// one, and it returns nothing to Lua.
			obj.Reset(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
