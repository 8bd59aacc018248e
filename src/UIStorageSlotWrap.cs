/*
 * Makes UIStorageSlot reachable from Lua with a zero-argument constructor, a type lookup, and
 * read/write storage and slot members. The accessors read the target object from stack index 1 and
 * any new value from index 3, then push results through LuaScriptMgr. Exceptions surface as Lua
 * errors prefixed "error:".
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class UIStorageSlotWrap
{
		public UIStorageSlotWrap() {}
		/// <summary>
		/// No instance methods are bound here. Lua sees only construction and the type lookup under
		/// two names.
		/// </summary>
		public static LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New_s", _CreateUIStorageSlot),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("GetClassType_s", GetClassType),
		};

		static LuaField[] fields = new LuaField[] 
		{
			new LuaField("storage", get_storage, set_storage),
			new LuaField("slot", get_slot, set_slot),
		};

		/// <summary>
		/// Only an empty stack creates a GameObject named "UIStorageSlot" with the component added,
		/// and pushes it as one result. Any arguments raise the "invalid arguments" error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateUIStorageSlot(IntPtr L)
		{
			try
			{
				int count = LuaDLL.lua_gettop(L);

				if (count == 0)
				{
					UIStorageSlot obj = new GameObject("UIStorageSlot").AddComponent<UIStorageSlot>();
					LuaScriptMgr.Push(L, obj);
					return 1;
				}
				else
				{
					LuaDLL.luaL_error(L, "invalid arguments to method: UIStorageSlot.New");
				}
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, typeof(UIStorageSlot));
			return 1;
		}
		
		public static void __Register__(IntPtr L)
		{
			// UIItemSlot is passed as the base type for this registration.
			LuaScriptMgr.RegisterLib(L, "UIStorageSlot", typeof(UIStorageSlot), regs, fields, typeof(UIItemSlot));
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_storage(IntPtr L)
		{
			try
			{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				
				if (o == null)
				{
					LuaDLL.luaL_error(L, "unknown member name storage");
				}
				
				UIStorageSlot obj = (UIStorageSlot)o;
				LuaScriptMgr.Push(L, obj.storage);
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
				return 0;
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_slot(IntPtr L)
		{
			try
			{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				
				if (o == null)
				{
					LuaDLL.luaL_error(L, "unknown member name slot");
				}
				
				UIStorageSlot obj = (UIStorageSlot)o;
				LuaScriptMgr.Push(L, obj.slot);
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
				return 0;
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_storage(IntPtr L)
		{
			try
			{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				
				if (o == null)
				{
					LuaDLL.luaL_error(L, "unknown member name storage");
				}
				
				UIStorageSlot obj = (UIStorageSlot)o;
				// A value at index 3 that is not a UIItemStorage throws InvalidCastException,
				// which is reported as an "error:" Lua error.
				obj.storage = (UIItemStorage)LuaScriptMgr.GetNetObject(L, 3);
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_slot(IntPtr L)
		{
			try
			{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				
				if (o == null)
				{
					LuaDLL.luaL_error(L, "unknown member name slot");
				}
				
				UIStorageSlot obj = (UIStorageSlot)o;
				// The Lua number is truncated toward zero by the int cast. For example, 3.9
				// becomes 3 and -1.5 becomes -1.
				obj.slot = (int)LuaScriptMgr.GetNumber(L, 3);
			}
			catch (Exception e)
			{
				LuaDLL.luaL_error(L, "error:" + e.Message);
			}
			return 0;
		}
}
