/*
 * Exposes DynamicShader to Lua. __Register__ passes the method table regs and the field table
 * fields to LuaScriptMgr.RegisterLib, and Lua calls then reach the static callbacks below with the
 * state pointer L. Each callback reads its arguments from the Lua stack, acts on the DynamicShader
 * found there, and returns how many values it pushed. Exceptions become Lua errors prefixed with
 * "error:".
 */
using System;
using LuaInterface;

public class DynamicShaderWrap
{
		public DynamicShaderWrap()
		{
		}

		public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("ChangeShader", ChangeShader),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
		};

		private static LuaField[] fields = new LuaField[]{
		new LuaField("DurationTime", get_DurationTime, set_DurationTime),
		};

		/// <summary>
		/// Registered as New_s, this only raises a Lua error, so Lua code cannot create a
		/// DynamicShader through this table.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __Create__(IntPtr L)
		{
			try
			{
			LuaDLL.luaL_error(L, "DynamicShader class does not have a constructor function");
			}
			catch (Exception e)
			{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
			}
			return 0;
		}
		
[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __GetClassType__(IntPtr L)
		{
				LuaScriptMgr.Push(L, typeof(DynamicShader));
                return 1;
		}
		
		public static void __Register__(IntPtr L)
		{
		LuaScriptMgr.RegisterLib(L, "DynamicShader", typeof(DynamicShader), regs, fields, typeof(UnityEngine.MonoBehaviour));
		}

        /// <summary>
        /// Reads the receiver from stack slot 1 and pushes its DurationTime, returning 1 for that
        /// single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int get_DurationTime(IntPtr L)
		{
			try
			{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				
				if(o == null)
				{
					LuaDLL.luaL_error(L, "unknown member name DurationTime");
				}
				
				DynamicShader self = (DynamicShader)o;
				LuaScriptMgr.Push(L, self.DurationTime);
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
				return 0;
			}
			return 1;
		}


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int set_DurationTime(IntPtr L)
		{
			try
			{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				
				if(o == null)
				{
					LuaDLL.luaL_error(L, "unknown member name DurationTime");
				}
				
				DynamicShader self = (DynamicShader)o;
				// Slot 2 is skipped; the new value is taken from slot 3 and narrowed to float.
				self.DurationTime = (System.Single)LuaScriptMgr.GetNumber(L, 3);
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
				return 0;
			}
			return 0;
		}
		
[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int ChangeShader(IntPtr L)
		{
			try
			{
				// Exactly one argument is required: the receiver that a colon call such as
				// obj:ChangeShader() supplies.
				LuaScriptMgr.CheckArgsCount(L, 1);
				DynamicShader obj = LuaScriptMgr.GetNetObject<DynamicShader>(L, 1);
				obj.ChangeShader();
				return 0;
			}
			catch(Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
				return 0;
			}
		}
}
