/*
 * Makes iTweenPath usable from Lua scripts through LuaInterface. __Register__ gives
 * LuaScriptMgr.RegisterLib the method table regs and the property table fields under the Lua name
 * "iTweenPath", with MonoBehaviour as the base type. Every entry points at a static callback that
 * receives the Lua state pointer, reads its arguments from the Lua stack, works on an iTweenPath
 * instance or on the class's static members, and returns how many values it pushed. Instance
 * getters and setters take the object from stack slot 1, and setters take the new value from slot
 * 3. Any exception is turned into a Lua error whose message starts with "error:".
 */
using System;
using LuaInterface;

public class iTweenPathWrap
{
	public iTweenPathWrap()
	{
	}

	/// <summary>
	/// Lua method names mapped to callbacks. New_s goes to __Create__, which always raises an
	/// error, and GetClassType and GetClassType_s share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetPath_s", new LuaCSFunction(GetPath_s)),
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};

	/// <summary>
	/// Each property pairs a getter with a setter. paths_s works on the static dictionary, so
	/// neither of its callbacks reads an instance from the stack.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("pathName", new LuaCSFunction(get_pathName), new LuaCSFunction(set_pathName)),
		new LuaField("pathColor", new LuaCSFunction(get_pathColor), new LuaCSFunction(set_pathColor)),
		new LuaField("nodes", new LuaCSFunction(get_nodes), new LuaCSFunction(set_nodes)),
		new LuaField("nodeCount", new LuaCSFunction(get_nodeCount), new LuaCSFunction(set_nodeCount)),
		new LuaField("paths_s", new LuaCSFunction(get_paths_s), new LuaCSFunction(set_paths_s)),
		new LuaField("initialized", new LuaCSFunction(get_initialized), new LuaCSFunction(set_initialized)),
		new LuaField("initialName", new LuaCSFunction(get_initialName), new LuaCSFunction(set_initialName))
	};

	/// <summary>
	/// Raises a Lua error instead of building an object, so Lua code cannot construct an iTweenPath
	/// through New_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			// The result of 0 only matters if luaL_error returns control here.
			LuaDLL.luaL_error(L, "iTweenPath class does not have a constructor function");
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Pushes the Type object for iTweenPath and reports one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(iTweenPath));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Binds both tables to the Lua name "iTweenPath" and gives UnityEngine.MonoBehaviour as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "iTweenPath", typeof(iTweenPath), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// This callback sets the pattern that every instance getter follows: read the object from slot
	/// 1, push the field, and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pathName(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			// A null object at slot 1 ends in a Lua error naming the member that was requested.
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pathName");
			}
			// If slot 1 holds something other than an iTweenPath, this cast throws
			// InvalidCastException, which the catch below reports as "error:" plus the message.
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			LuaScriptMgr.Push(L, iTweenPath.pathName);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pathColor(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pathColor");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			LuaScriptMgr.Push(L, iTweenPath.pathColor);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nodes(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nodes");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			// nodes is pushed with PushObject, whereas the scalar fields use Push.
			LuaScriptMgr.PushObject(L, iTweenPath.nodes);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nodeCount(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nodeCount");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			LuaScriptMgr.Push(L, iTweenPath.nodeCount);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_paths_s(IntPtr L)
	{
		int result;
		try
		{
			// Reads the static paths dictionary, so no object is taken from the stack.
			LuaScriptMgr.PushObject(L, iTweenPath.paths);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_initialized(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name initialized");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			LuaScriptMgr.Push(L, iTweenPath.initialized);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_initialName(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name initialName");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			LuaScriptMgr.Push(L, iTweenPath.initialName);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setters read the target object from slot 1 and the new value from slot 3. They never read
	/// slot 2, and they return 0 because they push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pathName(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pathName");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			// A string is read from slot 3 and assigned directly, with no check on its value.
			iTweenPath.pathName = LuaScriptMgr.GetString(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pathColor(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pathColor");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			iTweenPath.pathColor = LuaScriptMgr.GetColor(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nodes(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nodes");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			// A value of the wrong .NET type makes this cast throw, and the catch reports it. A
			// null result from GetNetObject casts to null and is stored as a null list.
			iTweenPath.nodes = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nodeCount(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nodeCount");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			// The (int) cast drops any fraction, so 3.7 from Lua stores 3. Only nodeCount is
			// assigned here, and the nodes list is left unchanged.
			iTweenPath.nodeCount = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_paths_s(IntPtr L)
	{
		int result;
		try
		{
			// Replaces the static dictionary that every iTweenPath shares. The value comes from
			// slot 3, and no instance is read.
			iTweenPath.paths = (System.Collections.Generic.Dictionary<string, iTweenPath>)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_initialized(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name initialized");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			// The boolean comes from slot 3 and is written to the instance read from slot 1.
			iTweenPath.initialized = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_initialName(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name initialName");
			}
			iTweenPath iTweenPath = (iTweenPath)luaObject;
			// Stores the string from slot 3 in initialName on the instance taken from slot 1.
			iTweenPath.initialName = LuaScriptMgr.GetString(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPath_s(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly one argument, the path name at slot 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			string name = LuaScriptMgr.GetLuaString(L, 1);
			// The lookup is delegated to the static iTweenPath.GetPath, and the resulting Vector3
			// array is returned to Lua.
			UnityEngine.Vector3[] path = iTweenPath.GetPath(name);
			// Casting to object makes the compiler choose the Push overload that takes object,
			// rather than one typed for arrays.
			LuaScriptMgr.Push(L, (object)path);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}
}
