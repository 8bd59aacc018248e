/*
 * Exposes the static NGUITools helper members to Lua scripts. Each callback reads its arguments
 * off the Lua stack through LuaScriptMgr, converts them to Unity or NGUI types, calls the matching
 * NGUITools member, pushes any result back, and returns how many values it pushed. The regs table
 * maps Lua-visible names to these callbacks, and the fields table pairs static NGUITools members
 * with getter and setter callbacks; __Register__ hands both tables to LuaScriptMgr.RegisterLib
 * under the name NGUITools. Where several C# overloads exist, a callback picks one by argument
 * count and, when counts collide, by CheckTypes tests tried in a fixed order. Every callback
 * except __GetClassType__ catches exceptions and reports them to Lua as errors whose text starts
 * with "error:".
 */
using System;
using LuaInterface;

public class NGUIToolsWrap
{
	/// <summary>
	/// Name-to-callback table passed to RegisterLib, so a Lua call to any listed name runs the
	/// paired static method. New_s is bound to __Create__, which only raises an error. GetClassType
	/// and GetClassType_s share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("PlaySound_s", PlaySound_s),
		new LuaMethod("RandomRange_s", RandomRange_s),
		new LuaMethod("GetHierarchy_s", GetHierarchy_s),
		new LuaMethod("FindCameraForLayer_s", FindCameraForLayer_s),
		new LuaMethod("AddWidgetCollider_s", AddWidgetCollider_s),
		new LuaMethod("UpdateWidgetCollider_s", UpdateWidgetCollider_s),
		new LuaMethod("GetTypeName_s", GetTypeName_s),
		new LuaMethod("RegisterUndo_s", RegisterUndo_s),
		new LuaMethod("SetDirty_s", SetDirty_s),
		new LuaMethod("AddChild_s", AddChild_s),
		new LuaMethod("CalculateRaycastDepth_s", CalculateRaycastDepth_s),
		new LuaMethod("CalculateNextDepth_s", CalculateNextDepth_s),
		new LuaMethod("AdjustDepth_s", AdjustDepth_s),
		new LuaMethod("BringForward_s", BringForward_s),
		new LuaMethod("PushBack_s", PushBack_s),
		new LuaMethod("NormalizeDepths_s", NormalizeDepths_s),
		new LuaMethod("NormalizeWidgetDepths_s", NormalizeWidgetDepths_s),
		new LuaMethod("NormalizePanelDepths_s", NormalizePanelDepths_s),
		new LuaMethod("CreateUI_s", CreateUI_s),
		new LuaMethod("SetChildLayer_s", SetChildLayer_s),
		new LuaMethod("AddSprite_s", AddSprite_s),
		new LuaMethod("GetRoot_s", GetRoot_s),
		new LuaMethod("Destroy_s", Destroy_s),
		new LuaMethod("DestroyChildren_s", DestroyChildren_s),
		new LuaMethod("DestroyImmediate_s", DestroyImmediate_s),
		new LuaMethod("Broadcast_s", Broadcast_s),
		new LuaMethod("IsChild_s", IsChild_s),
		new LuaMethod("SetActive_s", SetActive_s),
		new LuaMethod("SetActiveChildren_s", SetActiveChildren_s),
		new LuaMethod("GetActive_s", GetActive_s),
		new LuaMethod("SetActiveSelf_s", SetActiveSelf_s),
		new LuaMethod("SetLayer_s", SetLayer_s),
		new LuaMethod("Round_s", Round_s),
		new LuaMethod("MakePixelPerfect_s", MakePixelPerfect_s),
		new LuaMethod("Save_s", Save_s),
		new LuaMethod("Load_s", Load_s),
		new LuaMethod("ApplyPMA_s", ApplyPMA_s),
		new LuaMethod("MarkParentAsChanged_s", MarkParentAsChanged_s),
		new LuaMethod("GetSides_s", GetSides_s),
		new LuaMethod("GetWorldCorners_s", GetWorldCorners_s),
		new LuaMethod("GetFuncName_s", GetFuncName_s),
		new LuaMethod("ImmediatelyCreateDrawCalls_s", ImmediatelyCreateDrawCalls_s),
		new LuaMethod("KeyToCaption_s", KeyToCaption_s),
		new LuaMethod("AddMutiAtlas_s", AddMutiAtlas_s),
		new LuaMethod("RemoveMutiAtlas_s", RemoveMutiAtlas_s),
		new LuaMethod("GetAtlasBySpriteName_s", GetAtlasBySpriteName_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Static NGUITools members that Lua can reach as fields, each paired with a getter and a
	/// setter callback. fileAccess_s has a null setter, so this table gives Lua no way to assign
	/// it. The other six can be both read and written.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("mAutoUseMutiAtlas_s", get_mAutoUseMutiAtlas_s, set_mAutoUseMutiAtlas_s),
		new LuaField("keys_s", get_keys_s, set_keys_s),
		new LuaField("mutiAtlasList_s", get_mutiAtlasList_s, set_mutiAtlasList_s),
		new LuaField("soundVolume_s", get_soundVolume_s, set_soundVolume_s),
		new LuaField("fileAccess_s", get_fileAccess_s, null),
		new LuaField("clipboard_s", get_clipboard_s, set_clipboard_s),
		new LuaField("screenSize_s", get_screenSize_s, set_screenSize_s)
	};

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method on ahead-of-time compiled
	/// platforms. Every Lua callback in this class carries the attribute; __Register__ does not,
	/// because it is called from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Any Lua construction attempt through New_s ends in this error. No NGUITools instance
			// is created or pushed.
			LuaDLL.luaL_error(L, "NGUITools class does not have a constructor function");
			return 0;
		}
		catch(Exception e)
		{
			// Any exception thrown in the try block is reported to Lua through luaL_error, with
			// the message prefixed by "error:". Every later callback closes with this same
			// handler, and each returns 0 because it pushes no result.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type object for NGUITools, not an instance. No arguments are read, and
		// there is no try/catch because nothing here converts Lua input.
		LuaScriptMgr.Push(L, typeof(NGUITools));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		// Until this runs, none of the names in regs or fields exist on the Lua side, so it must
		// run before any script uses NGUITools. typeof(object) is passed as the final type
		// argument after the two tables.
		LuaScriptMgr.RegisterLib(L, "NGUITools", typeof(NGUITools), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAutoUseMutiAtlas_s(IntPtr L)
	{
		try
		{
			// Each getter pushes exactly one value and returns 1, the number of results Lua
			// receives. Getters read no stack slot, so any arguments passed with the access are
			// ignored.
			LuaScriptMgr.Push(L, NGUITools.mAutoUseMutiAtlas);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keys_s(IntPtr L)
	{
		try
		{
			// keys is pushed through PushArray rather than Push. The matching setter, set_keys_s,
			// reads the value back with GetNetObject and casts it to a KeyCode array.
			LuaScriptMgr.PushArray(L, NGUITools.keys);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mutiAtlasList_s(IntPtr L)
	{
		try
		{
			// This getter uses PushObject rather than the Push used by the scalar getters. The
			// setter below reads the value back as a List<UIAtlas>.
			LuaScriptMgr.PushObject(L, NGUITools.mutiAtlasList);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soundVolume_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUITools.soundVolume);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fileAccess_s(IntPtr L)
	{
		try
		{
			// This getter is read-only from Lua, because the fields table pairs it with a null
			// setter.
			LuaScriptMgr.Push(L, NGUITools.fileAccess);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clipboard_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUITools.clipboard);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_screenSize_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUITools.screenSize);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAutoUseMutiAtlas_s(IntPtr L)
	{
		try
		{
			// Each setter takes the assigned value from stack slot 3 and leaves slots 1 and 2
			// unread. It returns 0 because it pushes nothing back.
			NGUITools.mAutoUseMutiAtlas = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keys_s(IntPtr L)
	{
		try
		{
			// A value that is not a KeyCode array fails this cast with InvalidCastException, which
			// the catch block reports as a Lua error. If GetNetObject yields null, the cast lets
			// it through and keys becomes null.
			NGUITools.keys = (UnityEngine.KeyCode[])LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mutiAtlasList_s(IntPtr L)
	{
		try
		{
			// A value of any other type fails this cast and is reported through the catch block. A
			// null from GetNetObject passes the cast and replaces the list with null.
			NGUITools.mutiAtlasList = (System.Collections.Generic.List<UIAtlas>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soundVolume_s(IntPtr L)
	{
		try
		{
			// The Lua number is narrowed to float, so values are rounded to float precision. For
			// example, 0.1 becomes the nearest float rather than the exact double.
			NGUITools.soundVolume = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clipboard_s(IntPtr L)
	{
		try
		{
			// This setter reads the string with GetString, while the method callbacks below read
			// string arguments with GetLuaString.
			NGUITools.clipboard = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_screenSize_s(IntPtr L)
	{
		try
		{
			// The third slot must convert to a Vector2 through GetVector2. Any failure in that
			// conversion surfaces through the catch block.
			NGUITools.screenSize = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlaySound_s(IntPtr L)
	{
		try
		{
			// The argument count from lua_gettop selects the overload: one argument calls
			// PlaySound(clip), two add one float and three add two floats. For example,
			// PlaySound_s(clip, 0.5) takes the count == 2 branch and calls PlaySound(clip, 0.5f).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// No type check precedes this cast. A first argument that is not an AudioClip
				// raises InvalidCastException, which the catch block reports.
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.AudioSource o = NGUITools.PlaySound(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaScriptMgr.GetNetObject(L, 1);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.AudioSource o = NGUITools.PlaySound(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaScriptMgr.GetNetObject(L, 1);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.AudioSource o = NGUITools.PlaySound(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				// Any other argument count, including 0 or 4, ends here with an error that names
				// the method.
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.PlaySound");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RandomRange_s(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly two arguments before any slot is read.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The int casts truncate toward zero, so RandomRange_s(1.9, 5.9) calls RandomRange(1,
			// 5) and -2.5 becomes -2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = NGUITools.RandomRange(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHierarchy_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			string o = NGUITools.GetHierarchy(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindCameraForLayer_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// A fractional layer number is truncated, so 8.7 looks up layer 8.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.Camera o = NGUITools.FindCameraForLayer(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddWidgetCollider_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument calls the single-parameter overload. Two arguments add a boolean read
			// from slot 2, with no type test on either slot. No result is pushed, so the callback
			// returns 0.
			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				NGUITools.AddWidgetCollider(arg0);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				NGUITools.AddWidgetCollider(arg0,arg1);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.AddWidgetCollider");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateWidgetCollider_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With one argument, the value is cast straight to GameObject without a type test.
			// Collider arguments are only accepted in the two-argument branches.
			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				NGUITools.UpdateWidgetCollider(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.BoxCollider2D), typeof(bool)))
			{
				UnityEngine.BoxCollider2D arg0 = (UnityEngine.BoxCollider2D)LuaScriptMgr.GetNetObject(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				NGUITools.UpdateWidgetCollider(arg0,arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.BoxCollider), typeof(bool)))
			{
				UnityEngine.BoxCollider arg0 = (UnityEngine.BoxCollider)LuaScriptMgr.GetNetObject(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				NGUITools.UpdateWidgetCollider(arg0,arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(bool)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				NGUITools.UpdateWidgetCollider(arg0,arg1);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.UpdateWidgetCollider");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTypeName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Any UnityEngine.Object is accepted here. The type name string that NGUITools returns
			// is pushed back to Lua.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 1);
			string o = NGUITools.GetTypeName(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterUndo_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 1);
			// Takes the object and a string read from slot 2, and pushes nothing back.
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			NGUITools.RegisterUndo(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDirty_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Takes exactly one UnityEngine.Object and returns 0 because nothing is pushed.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 1);
			NGUITools.SetDirty(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddChild_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A single argument calls AddChild(parent) and pushes the new GameObject it returns.
			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GameObject o = NGUITools.AddChild(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(UnityEngine.GameObject)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GameObject o = NGUITools.AddChild(arg0,arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(bool)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				UnityEngine.GameObject o = NGUITools.AddChild(arg0,arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.AddChild");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateRaycastDepth_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// The int depth that NGUITools returns is pushed as a Lua number.
			int o = NGUITools.CalculateRaycastDepth(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateNextDepth_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument calls CalculateNextDepth(go), and two add a boolean from slot 2. Both
			// branches push the int result.
			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				int o = NGUITools.CalculateNextDepth(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				int o = NGUITools.CalculateNextDepth(arg0,arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.CalculateNextDepth");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AdjustDepth_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// The depth adjustment is truncated to int, so 2.9 adjusts by 2. The int that
			// AdjustDepth returns is pushed back.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = NGUITools.AdjustDepth(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BringForward_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// Takes exactly one GameObject and returns no value to Lua.
			NGUITools.BringForward(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PushBack_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// Takes exactly one GameObject and returns no value to Lua.
			NGUITools.PushBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NormalizeDepths_s(IntPtr L)
	{
		try
		{
			// CheckArgsCount with 0 makes any call that passes arguments fail.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NGUITools.NormalizeDepths();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NormalizeWidgetDepths_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With no arguments the parameterless overload runs. With one argument, a UIWidget
			// array is tested before a GameObject.
			if (count == 0)
			{
				NGUITools.NormalizeWidgetDepths();
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UIWidget[])))
			{
				// The array is read with GetArrayObject<UIWidget> instead of the GetNetObject cast
				// used for single objects.
				UIWidget[] arg0 = LuaScriptMgr.GetArrayObject<UIWidget>(L, 1);
				NGUITools.NormalizeWidgetDepths(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				NGUITools.NormalizeWidgetDepths(arg0);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.NormalizeWidgetDepths");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NormalizePanelDepths_s(IntPtr L)
	{
		try
		{
			// Like NormalizeDepths_s, this accepts only a call with no arguments.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NGUITools.NormalizePanelDepths();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateUI_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overloads are chosen by count alone. The three-argument form takes a Transform
			// first, so argument positions shift: CreateUI_s(true, 5) calls CreateUI(true, 5),
			// while CreateUI_s(parent, true, 5) calls CreateUI(parent, true, 5).
			if (count == 1)
			{
				bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
				UIPanel o = NGUITools.CreateUI(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UIPanel o = NGUITools.CreateUI(arg0,arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				// Transform parameters are read with GetTransform, while the other Unity objects
				// in this class are read with GetNetObject and a cast.
				UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
				UIPanel o = NGUITools.CreateUI(arg0,arg1,arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.CreateUI");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetChildLayer_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			// The layer number is truncated to int before SetChildLayer applies it.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			NGUITools.SetChildLayer(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSprite_s(IntPtr L)
	{
		try
		{
			// Exactly three arguments are required, in the order GameObject, UIAtlas, sprite name.
			// The created UISprite is pushed back to Lua.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			UIAtlas arg1 = (UIAtlas)LuaScriptMgr.GetNetObject(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			UISprite o = NGUITools.AddSprite(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoot_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// Pushes the GameObject that NGUITools.GetRoot returns for the given object.
			UnityEngine.GameObject o = NGUITools.GetRoot(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Any UnityEngine.Object is accepted. Nothing is returned to Lua.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 1);
			NGUITools.Destroy(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyChildren_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The parent is read as a Transform, and DestroyChildren acts on that Transform.
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			NGUITools.DestroyChildren(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyImmediate_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Takes exactly one UnityEngine.Object, like Destroy_s, but calls DestroyImmediate
			// instead.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 1);
			NGUITools.DestroyImmediate(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Broadcast_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument broadcasts the name alone, and two add a payload. Any other count is
			// rejected.
			if (count == 1)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				NGUITools.Broadcast(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				// GetVarObject reads the payload without a fixed target type, so any Lua value can
				// be passed to Broadcast.
				object arg1 = LuaScriptMgr.GetVarObject(L, 2);
				NGUITools.Broadcast(arg0,arg1);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.Broadcast");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsChild_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Both arguments are read as Transforms in the same order they are passed to IsChild.
			// The bool result is pushed back.
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 2);
			bool o = NGUITools.IsChild(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActive_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only two or three arguments are accepted, so a single-argument call is rejected. The
			// optional third value is another boolean.
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				NGUITools.SetActive(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
				NGUITools.SetActive(arg0,arg1,arg2);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.SetActive");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActiveChildren_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// Takes exactly two arguments, a GameObject and a boolean, and returns nothing.
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			NGUITools.SetActiveChildren(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActive_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// GameObject is tested before Behaviour, so each single argument reaches the GetActive
			// overload for its own type. Any other type is rejected.
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				bool o = NGUITools.GetActive(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Behaviour)))
			{
				UnityEngine.Behaviour arg0 = (UnityEngine.Behaviour)LuaScriptMgr.GetNetObject(L, 1);
				bool o = NGUITools.GetActive(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.GetActive");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActiveSelf_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// Takes exactly two arguments, a GameObject and a boolean, and pushes nothing back.
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			NGUITools.SetActiveSelf(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLayer_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// The layer number is truncated to int, so 5.5 sets layer 5.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			NGUITools.SetLayer(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Round_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Vector3 argument goes through GetVector3, and the rounded vector that Round
			// returns is pushed back.
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
			UnityEngine.Vector3 o = NGUITools.Round(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakePixelPerfect_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Takes exactly one Transform and returns no value to Lua.
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			NGUITools.MakePixelPerfect(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Save_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The Lua array in slot 2 is converted element by element to bytes through
			// GetArrayNumber<byte>. The bool that NGUITools.Save returns is pushed back.
			byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			bool o = NGUITools.Save(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			byte[] o = NGUITools.Load(arg0);
			// The byte array from Load is pushed with PushArray, the same call that get_keys_s
			// uses.
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyPMA_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The color is read with GetColor, and the Color that ApplyPMA returns is pushed as a
			// new value.
			UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 1);
			UnityEngine.Color o = NGUITools.ApplyPMA(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MarkParentAsChanged_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Takes exactly one GameObject and pushes nothing back.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			NGUITools.MarkParentAsChanged(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSides_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With one argument only a Camera is read. Three arguments are always read as Camera,
			// float, Transform in that order, with no type test.
			if (count == 1)
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3[] o = NGUITools.GetSides(arg0);
				// The (object) cast makes the compiler pick the Push overload that takes object
				// for the Vector3 array.
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Camera), typeof(UnityEngine.Transform)))
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 2);
				UnityEngine.Vector3[] o = NGUITools.GetSides(arg0,arg1);
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Camera), typeof(float)))
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Vector3[] o = NGUITools.GetSides(arg0,arg1);
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Transform arg2 = LuaScriptMgr.GetTransform(L, 3);
				UnityEngine.Vector3[] o = NGUITools.GetSides(arg0,arg1,arg2);
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.GetSides");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWorldCorners_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// This dispatch has the same shape as GetSides_s: a Camera alone, Camera plus
			// Transform tried before Camera plus float, or Camera, float and Transform.
			if (count == 1)
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3[] o = NGUITools.GetWorldCorners(arg0);
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Camera), typeof(UnityEngine.Transform)))
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 2);
				UnityEngine.Vector3[] o = NGUITools.GetWorldCorners(arg0,arg1);
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Camera), typeof(float)))
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Vector3[] o = NGUITools.GetWorldCorners(arg0,arg1);
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Transform arg2 = LuaScriptMgr.GetTransform(L, 3);
				UnityEngine.Vector3[] o = NGUITools.GetWorldCorners(arg0,arg1,arg2);
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUITools.GetWorldCorners");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFuncName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The first argument is read with GetVarObject, so it can be any Lua value. The second
			// must be a string.
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string o = NGUITools.GetFuncName(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ImmediatelyCreateDrawCalls_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Takes exactly one GameObject and returns no value.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			NGUITools.ImmediatelyCreateDrawCalls(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int KeyToCaption_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The number is truncated to int and then cast to KeyCode. C# enum casts do not
			// validate, so an integer with no named KeyCode still reaches KeyToCaption.
			UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)(int)LuaScriptMgr.GetNumber(L, 1);
			string o = NGUITools.KeyToCaption(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMutiAtlas_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Both arguments are cast from GetNetObject without type tests. A wrong type in either
			// slot raises InvalidCastException, which the catch block reports.
			UIAtlas arg0 = (UIAtlas)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Material arg1 = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 2);
			NGUITools.AddMutiAtlas(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveMutiAtlas_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The atlas to remove is identified by a string, not by the UIAtlas object that
			// AddMutiAtlas_s takes.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			NGUITools.RemoveMutiAtlas(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAtlasBySpriteName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Takes a sprite name and pushes the UIAtlas that GetAtlasBySpriteName returns.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UIAtlas o = NGUITools.GetAtlasBySpriteName(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
