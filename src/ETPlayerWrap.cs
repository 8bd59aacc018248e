/*
 * Exposes ETPlayer to Lua with one read-write field, bullet, plus the New_s and GetClassType
 * entries; RegisterLib names MonoBehaviour as its base type. The field callbacks take the ETPlayer
 * from stack slot 1 and report any exception as a Lua error with an "error:" prefix.
 */
using System;
using LuaInterface;

public class ETPlayerWrap
{
		public ETPlayerWrap()
		{
		}

		public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
		};

		private static LuaField[] fields = new LuaField[]{
		new LuaField("bullet", get_bullet, set_bullet),
		};

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __Create__(IntPtr L)
		{
			try
			{
			LuaDLL.luaL_error(L, "ETPlayer class does not have a constructor function");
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
				LuaScriptMgr.Push(L, typeof(ETPlayer));
                return 1;
		}
		
		public static void __Register__(IntPtr L)
		{
		LuaScriptMgr.RegisterLib(L, "ETPlayer", typeof(ETPlayer), regs, fields, typeof(UnityEngine.MonoBehaviour));
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int get_bullet(IntPtr L)
		{
			try
			{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				
				if(o == null)
				{
					LuaDLL.luaL_error(L, "unknown member name bullet");
				}
				
				ETPlayer self = (ETPlayer)o;
				// The cast fixes the static type as UnityEngine.Object, and that static type
				// decides which Push overload the compiler picks.
				LuaScriptMgr.Push(L, (UnityEngine.Object)self.bullet);
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
				return 0;
			}
			return 1;
		}


        [MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int set_bullet(IntPtr L)
		{
			try
			{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				
				if(o == null)
				{
					LuaDLL.luaL_error(L, "unknown member name bullet");
				}
				
				ETPlayer self = (ETPlayer)o;
				// The value comes from slot 3; if it is not a GameObject, the cast throws and the
				// catch reports the error. A null value passes the cast.
				self.bullet = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
				return 0;
			}
			return 0;
		}
}
