/*
 * Exposes static navigation-mesh queries to Lua. Each callback checks the argument count, reads
 * vectors and numbers from fixed stack slots, calls the matching NavMesh method and pushes the
 * results back. __Register__ publishes the regs table under the name NavMesh, and Lua can reach
 * these functions only after that call. Every callback turns exceptions into a Lua error prefixed
 * with "error:", and returns how many values it left on the stack.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NavMeshWrap
{
	/// <summary>
	/// Maps Lua names to callbacks and is handed to RegisterLib. New_s routes to __Create__.
	/// GetClassType and GetClassType_s share one callback, so both names return the same type
	/// object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Raycast_s", new LuaCSFunction(NavMeshWrap.Raycast_s)),
		new LuaMethod("CalculatePath_s", new LuaCSFunction(NavMeshWrap.CalculatePath_s)),
		new LuaMethod("FindClosestEdge_s", new LuaCSFunction(NavMeshWrap.FindClosestEdge_s)),
		new LuaMethod("SamplePosition_s", new LuaCSFunction(NavMeshWrap.SamplePosition_s)),
		new LuaMethod("SetLayerCost_s", new LuaCSFunction(NavMeshWrap.SetLayerCost_s)),
		new LuaMethod("GetLayerCost_s", new LuaCSFunction(NavMeshWrap.GetLayerCost_s)),
		new LuaMethod("GetNavMeshLayerFromName_s", new LuaCSFunction(NavMeshWrap.GetNavMeshLayerFromName_s)),
		new LuaMethod("CalculateTriangulation_s", new LuaCSFunction(NavMeshWrap.CalculateTriangulation_s)),
		new LuaMethod("AddOffMeshLinks_s", new LuaCSFunction(NavMeshWrap.AddOffMeshLinks_s)),
		new LuaMethod("RestoreNavMesh_s", new LuaCSFunction(NavMeshWrap.RestoreNavMesh_s)),
		new LuaMethod("New_s", new LuaCSFunction(NavMeshWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(NavMeshWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(NavMeshWrap.__GetClassType__))
	};

	/// <summary>
	/// Empty, so the registered NavMesh table exposes no fields or properties, only the functions
	/// in regs.
	/// </summary>
	private static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an instance. Any other argument count raises a
			// Lua error, and the method falls through to return 0.
			if (num == 0)
			{
				NavMesh o = new NavMesh();
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.NavMesh.New");
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type of NavMesh, not an instance, as the single return value.
		LuaScriptMgr.Push(L, typeof(NavMesh));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Must run before any Lua code uses NavMesh. The last argument gives UnityEngine.Object as
		// the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "NavMesh", typeof(NavMesh), NavMeshWrap.regs, NavMeshWrap.fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Raycast_s(IntPtr L)
	{
		int result;
		try
		{
			// Four arguments are required although slot 3 is never read. That slot lines up with
			// the out hit parameter of NavMesh.Raycast, and the mask comes from slot 4.
			LuaScriptMgr.CheckArgsCount(L, 4);
			Vector3 vector = LuaScriptMgr.GetVector3(L, 1);
			Vector3 vector2 = LuaScriptMgr.GetVector3(L, 2);
			NavMeshHit navMeshHit;
			// The Lua number is truncated toward zero, so a mask passed as 5.9 becomes 5.
			int areaMask = (int)LuaScriptMgr.GetNumber(L, 4);
			bool flag = NavMesh.Raycast(vector, vector2, out navMeshHit, areaMask);
			LuaScriptMgr.Push(L, flag);
			LuaScriptMgr.Push(L, navMeshHit);
			// Returns two results, the hit flag first and then the NavMeshHit, and Lua receives
			// them in that order.
			result = 2;
		}
		catch (Exception ex)
		{
			// Exceptions from the argument checks, the conversions or the NavMesh call become a
			// Lua error prefixed with "error:", and no results are counted.
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculatePath_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			Vector3 sourcePosition = LuaScriptMgr.GetVector3(L, 1);
			Vector3 targetPosition = LuaScriptMgr.GetVector3(L, 2);
			int areaMask = (int)LuaScriptMgr.GetNumber(L, 3);
			// The path object from slot 4 is passed to NavMesh.CalculatePath, which fills it in,
			// so Lua sees the computed path through its own reference. Only the success flag is
			// pushed.
			NavMeshPath navMeshPath = (NavMeshPath)LuaScriptMgr.GetNetObject(L, 4);
			bool flag = NavMesh.CalculatePath(sourcePosition, targetPosition, areaMask, navMeshPath);
			LuaScriptMgr.Push(L, flag);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindClosestEdge_s(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments are checked but slot 2 is skipped, which lines up with the out hit
			// parameter. The area mask is read from slot 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			Vector3 sourcePosition = LuaScriptMgr.GetVector3(L, 1);
			NavMeshHit navMeshHit;
			int areaMask = (int)LuaScriptMgr.GetNumber(L, 3);
			bool flag = NavMesh.FindClosestEdge(sourcePosition, out navMeshHit, areaMask);
			LuaScriptMgr.Push(L, flag);
			LuaScriptMgr.Push(L, navMeshHit);
			result = 2;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SamplePosition_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			Vector3 sourcePosition = LuaScriptMgr.GetVector3(L, 1);
			NavMeshHit navMeshHit;
			// Slot 2 is skipped as in Raycast_s. maxDistance is narrowed from double to float, and
			// the mask in slot 4 is truncated to int.
			float maxDistance = (float)LuaScriptMgr.GetNumber(L, 3);
			int areaMask = (int)LuaScriptMgr.GetNumber(L, 4);
			bool flag = NavMesh.SamplePosition(sourcePosition, out navMeshHit, maxDistance, areaMask);
			LuaScriptMgr.Push(L, flag);
			LuaScriptMgr.Push(L, navMeshHit);
			result = 2;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLayerCost_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			int layerNumber = (int)LuaScriptMgr.GetNumber(L, 1);
			float cost = (float)LuaScriptMgr.GetNumber(L, 2);
			NavMesh.SetLayerCost(layerNumber, cost);
			// Pushes nothing, so the Lua call returns no values.
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLayerCost_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int layerNumber = (int)LuaScriptMgr.GetNumber(L, 1);
			// The layer number is truncated like the masks, so 2.7 queries layer 2.
			float layerCost = NavMesh.GetLayerCost(layerNumber);
			LuaScriptMgr.Push(L, layerCost);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNavMeshLayerFromName_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string name = LuaScriptMgr.GetLuaString(L, 1);
			int navMeshLayerFromName = NavMesh.GetNavMeshLayerFromName(name);
			LuaScriptMgr.Push(L, navMeshLayerFromName);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateTriangulation_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NavMeshTriangulation obj = NavMesh.CalculateTriangulation();
			// Uses PushValue rather than Push to hand the returned NavMeshTriangulation to Lua as
			// one result.
			LuaScriptMgr.PushValue(L, obj);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddOffMeshLinks_s(IntPtr L)
	{
		int result;
		try
		{
			// Takes and returns nothing, and CheckArgsCount(L, 0) rejects any arguments passed in.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NavMesh.AddOffMeshLinks();
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RestoreNavMesh_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NavMesh.RestoreNavMesh();
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}
}
