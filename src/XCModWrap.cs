/*
 * Exposes the editor-side XCMod type to Lua scripts as a library named "XCMod" with a one-string
 * constructor, a type query and read-only field getters. __Register__ must run on a Lua state
 * before scripts can use the library; it hands the method table and field table to
 * LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack at L, does one C#
 * operation, pushes the result and returns how many values it pushed. Errors, including any
 * exception from XCMod itself, are reported back to Lua through luaL_error with the exception
 * message.
 */
using System;
using LuaInterface;

public class XCModWrap
{
	/// <summary>
	/// Method table passed to RegisterLib; both "GetClassType" and "GetClassType_s" map to the same
	/// callback, so either spelling returns the same type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Every field has a getter and a null setter, so Lua gets read access to these twelve members
	/// and no way to assign them through this binding.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("name", get_name, null),
		new LuaField("path", get_path, null),
		new LuaField("group", get_group, null),
		new LuaField("patches", get_patches, null),
		new LuaField("libs", get_libs, null),
		new LuaField("frameworks", get_frameworks, null),
		new LuaField("headerpaths", get_headerpaths, null),
		new LuaField("files", get_files, null),
		new LuaField("folders", get_folders, null),
		new LuaField("excludes", get_excludes, null),
		new LuaField("compiler_flags", get_compiler_flags, null),
		new LuaField("linker_flags", get_linker_flags, null),
	};


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// The stack top is the number of arguments Lua passed, so for New_s("x") count is 1.
			int count = LuaDLL.lua_gettop(L);

			// Only the single-argument form is accepted; a call with zero or two arguments falls
			// through to the error below.
			if (count == 1)
			{
				// The one argument is read as a string and given straight to the XCMod
				// constructor; anything the constructor throws is caught and turned into a Lua
				// error.
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				UnityEditor.XCodeEditor.XCMod obj = new UnityEditor.XCodeEditor.XCMod(arg0);
				// The new instance is pushed as a C# object and the 1 returned tells Lua it
				// received one value.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEditor.XCodeEditor.XCMod.New");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		// Reached only after an error has been reported, reporting no return values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the Type of XCMod rather than an instance, so Lua code can pass it where a C#
		// type is expected.
		LuaScriptMgr.Push(L, typeof(UnityEditor.XCodeEditor.XCMod));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Base type System.Object is given so the registered library has a parent type for lookups
		// not found in regs or fields.
		LuaScriptMgr.RegisterLib(L, "XCMod", typeof(UnityEditor.XCodeEditor.XCMod), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		try
		{
			// The object is taken from stack index 1, which is the instance the field was read on;
			// a null there is reported as an unknown member.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name name");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			// String fields such as name are pushed with Push, while the list fields below use
			// PushObject, so Lua sees a string value for these but a C# List<string> object for
			// the lists.
			System.String ret = o.name;
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_path(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name path");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			System.String ret = o.path;
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_group(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name group");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			System.String ret = o.group;
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_patches(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name patches");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			// Each list getter follows this same shape: read the instance, cast, fetch one
			// List<string> member and push it as an object for Lua to index.
			System.Collections.Generic.List<System.String> ret = o.patches;
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_libs(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name libs");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			System.Collections.Generic.List<System.String> ret = o.libs;
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frameworks(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name frameworks");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			System.Collections.Generic.List<System.String> ret = o.frameworks;
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headerpaths(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name headerpaths");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			System.Collections.Generic.List<System.String> ret = o.headerpaths;
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_files(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name files");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			System.Collections.Generic.List<System.String> ret = o.files;
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_folders(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name folders");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			System.Collections.Generic.List<System.String> ret = o.folders;
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_excludes(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name excludes");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			System.Collections.Generic.List<System.String> ret = o.excludes;
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_compiler_flags(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name compiler_flags");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			System.Collections.Generic.List<System.String> ret = o.compiler_flags;
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_linker_flags(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name linker_flags");
			UnityEditor.XCodeEditor.XCMod o = (UnityEditor.XCodeEditor.XCMod)obj;
			// Last of the list getters; a cast failure or any other exception in this try block is
			// reported to Lua as "error:" followed by the exception message.
			System.Collections.Generic.List<System.String> ret = o.linker_flags;
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
