/*
 * Exposes the XCProject type from UnityEditor.XCodeEditor to Lua scripts. __Register__ passes the
 * method table regs and the property table fields to LuaScriptMgr.RegisterLib, and after that each
 * Lua call runs one static callback here. Member callbacks take the project from Lua stack index 1
 * and read the remaining arguments by position. They call the matching XCProject member, push any
 * result back and return how many values they pushed. Overloaded members pick a branch by argument
 * count and CheckTypes, while fixed-arity members use CheckArgsCount. Exceptions are caught and
 * raised again as Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;
using UnityEditor.XCodeEditor;

public class XCProjectWrap
{
	/// <summary>
	/// Method table: each entry binds a Lua-visible name to a static callback. New_s is the
	/// constructor entry, routed to __Create__. GetClassType and GetClassType_s share one callback,
	/// so both names return the same type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("AddOtherCFlags", AddOtherCFlags),
		new LuaMethod("AddOtherLinkerFlags", AddOtherLinkerFlags),
		new LuaMethod("overwriteBuildSetting", overwriteBuildSetting),
		new LuaMethod("AddHeaderSearchPaths", AddHeaderSearchPaths),
		new LuaMethod("AddLibrarySearchPaths", AddLibrarySearchPaths),
		new LuaMethod("AddFrameworkSearchPaths", AddFrameworkSearchPaths),
		new LuaMethod("GetObject", GetObject),
		new LuaMethod("AddFile", AddFile),
		new LuaMethod("AddFolder", AddFolder),
		new LuaMethod("AddLocFolder", AddLocFolder),
		new LuaMethod("GetFile", GetFile),
		new LuaMethod("GetGroup", GetGroup),
		new LuaMethod("ApplyMod", ApplyMod),
		new LuaMethod("Consolidate", Consolidate),
		new LuaMethod("Backup", Backup),
		new LuaMethod("Save", Save),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property table: each entry names a getter and a setter callback. Only _objects has a setter;
	/// every other entry passes null, so from Lua those members can be read but not assigned
	/// through this table.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("_objects", get__objects, set__objects),
		new LuaField("projectRootPath", get_projectRootPath, null),
		new LuaField("filePath", get_filePath, null),
		new LuaField("project", get_project, null),
		new LuaField("rootGroup", get_rootGroup, null),
		new LuaField("buildFiles", get_buildFiles, null),
		new LuaField("groups", get_groups, null),
		new LuaField("fileReferences", get_fileReferences, null),
		new LuaField("variantGroups", get_variantGroups, null),
		new LuaField("nativeTargets", get_nativeTargets, null),
		new LuaField("buildConfigurations", get_buildConfigurations, null),
		new LuaField("configurationLists", get_configurationLists, null),
		new LuaField("frameworkBuildPhases", get_frameworkBuildPhases, null),
		new LuaField("resourcesBuildPhases", get_resourcesBuildPhases, null),
		new LuaField("shellScriptBuildPhases", get_shellScriptBuildPhases, null),
		new LuaField("sourcesBuildPhases", get_sourcesBuildPhases, null),
		new LuaField("copyBuildPhases", get_copyBuildPhases, null),
		new LuaField("objects", get_objects, null),
	};

	/// <summary>
	/// Constructor callback. The number of values on the Lua stack selects the XCProject
	/// constructor: zero uses the parameterless one, and one value is read as a string file path.
	/// The new object is pushed and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				XCProject o = new XCProject();
				// PushObject hands the new project to Lua, so later member calls receive it at
				// stack index 1.
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else if (count == 1)
			{
				string filePath = LuaScriptMgr.GetString(L, 1);
				XCProject o = new XCProject(filePath);
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else
			{
				// Two or more arguments match no constructor form and raise a Lua error that names
				// the method.
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEditor.XCodeEditor.XCProject.New");
			}
		}
		catch (Exception e)
		{
			// Any exception thrown while building the project becomes a Lua error carrying the
			// exception message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Reached only after the error branch above; it meets C#'s rule that every path return a
		// value.
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type for XCProject and reads no arguments from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(XCProject));
		return 1;
	}

	/// <summary>
	/// Must run on a Lua state before scripts use the name XCProject; it registers regs and fields
	/// together, with object given as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "XCProject", typeof(XCProject), regs, fields, typeof(object));
	}

	/// <summary>
	/// Getter for _objects. Like every getter below, it takes the target from stack index 1 and
	/// raises a Lua error if nothing is found there. It then casts the target to XCProject, pushes
	/// the member value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__objects(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name _objects");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o._objects);
			return 1;
		}
		catch (Exception e)
		{
			// Covers a failed cast, for example a value of another type at index 1, as well as
			// anything thrown while reading the member.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Unlike most getters here, this one pushes with LuaScriptMgr.Push instead of PushObject; the
	/// filePath getter below does the same.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_projectRootPath(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name projectRootPath");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.Push(L, o.projectRootPath);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_filePath(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name filePath");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.Push(L, o.filePath);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_project(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name project");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.project);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rootGroup(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rootGroup");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.rootGroup);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buildFiles(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buildFiles");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.buildFiles);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_groups(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name groups");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.groups);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fileReferences(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fileReferences");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.fileReferences);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_variantGroups(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name variantGroups");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.variantGroups);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nativeTargets(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nativeTargets");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.nativeTargets);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buildConfigurations(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buildConfigurations");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.buildConfigurations);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configurationLists(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name configurationLists");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.configurationLists);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frameworkBuildPhases(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name frameworkBuildPhases");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.frameworkBuildPhases);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resourcesBuildPhases(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resourcesBuildPhases");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.resourcesBuildPhases);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shellScriptBuildPhases(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name shellScriptBuildPhases");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.shellScriptBuildPhases);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sourcesBuildPhases(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sourcesBuildPhases");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.sourcesBuildPhases);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_copyBuildPhases(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name copyBuildPhases");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.copyBuildPhases);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// objects is a separate entry from _objects and is read-only, since only _objects was given a
	/// setter in fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_objects(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name objects");
			}

			XCProject o = (XCProject)obj;
			LuaScriptMgr.PushObject(L, o.objects);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for _objects, the only writable field. Lua's assignment metamethod places the target
	/// at index 1, the key at 2 and the new value at 3, so the value is read from index 3. A value
	/// that is not a PBXDictionary makes the cast throw and becomes a Lua error. Nothing is pushed,
	/// so the callback returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__objects(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name _objects");
			}

			XCProject o = (XCProject)obj;
			o._objects = (PBXDictionary)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Overloaded over two forms, both with exactly two stack values: the project plus a PBXList,
	/// or the project plus a string. CheckTypes tests types starting at index 1, and the PBXList
	/// form is tried first. The bool returned by XCProject is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddOtherCFlags(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The count check comes first, so CheckTypes runs only when exactly two values are
			// present.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(PBXList)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				PBXList ls = (PBXList)LuaScriptMgr.GetNetObject(L, 2);
				bool o = obj.AddOtherCFlags(ls);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(string)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				string ls = LuaScriptMgr.GetString(L, 2);
				bool o = obj.AddOtherCFlags(ls);
				LuaScriptMgr.Push(L, o);
				return 1;
			}

			// Any other count or type combination ends here, such as a number as the second
			// argument or a third argument.
			LuaDLL.luaL_error(L, "invalid arguments to method: XCProject.AddOtherCFlags");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Same two-form dispatch as AddOtherCFlags, forwarding to XCProject.AddOtherLinkerFlags and
	/// pushing its bool result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddOtherLinkerFlags(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(PBXList)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				PBXList f = (PBXList)LuaScriptMgr.GetNetObject(L, 2);
				bool o = obj.AddOtherLinkerFlags(f);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(string)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				string f = LuaScriptMgr.GetString(L, 2);
				bool o = obj.AddOtherLinkerFlags(f);
				LuaScriptMgr.Push(L, o);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: XCProject.AddOtherLinkerFlags");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Fixed-arity call. CheckArgsCount requires exactly four stack values: the project, then key,
	/// value and configuration filter name, all read as Lua strings. The bool from XCProject is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int overwriteBuildSetting(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			string key = LuaScriptMgr.GetLuaString(L, 2);
			string val = LuaScriptMgr.GetLuaString(L, 3);
			string filterConfigName = LuaScriptMgr.GetLuaString(L, 4);
			bool o = obj.overwriteBuildSetting(key, val, filterConfigName);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Accepts either one string or a PBXList after the project, dispatched like AddOtherCFlags
	/// with the PBXList form tested first, and returns XCProject's bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddHeaderSearchPaths(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(PBXList)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				PBXList f = (PBXList)LuaScriptMgr.GetNetObject(L, 2);
				bool o = obj.AddHeaderSearchPaths(f);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(string)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				string f = LuaScriptMgr.GetString(L, 2);
				bool o = obj.AddHeaderSearchPaths(f);
				LuaScriptMgr.Push(L, o);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: XCProject.AddHeaderSearchPaths");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Same PBXList-then-string dispatch, forwarding to XCProject.AddLibrarySearchPaths.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLibrarySearchPaths(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(PBXList)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				PBXList f = (PBXList)LuaScriptMgr.GetNetObject(L, 2);
				bool o = obj.AddLibrarySearchPaths(f);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(string)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				string f = LuaScriptMgr.GetString(L, 2);
				bool o = obj.AddLibrarySearchPaths(f);
				LuaScriptMgr.Push(L, o);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: XCProject.AddLibrarySearchPaths");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Same PBXList-then-string dispatch, forwarding to XCProject.AddFrameworkSearchPaths.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFrameworkSearchPaths(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(PBXList)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				PBXList f = (PBXList)LuaScriptMgr.GetNetObject(L, 2);
				bool o = obj.AddFrameworkSearchPaths(f);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(string)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				string f = LuaScriptMgr.GetString(L, 2);
				bool o = obj.AddFrameworkSearchPaths(f);
				LuaScriptMgr.Push(L, o);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: XCProject.AddFrameworkSearchPaths");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Looks up by the string at index 2 and pushes the result with PushVarObject, because its
	/// declared type is object and the pushed form depends on the runtime value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObject(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			string guid = LuaScriptMgr.GetLuaString(L, 2);
			object o = obj.GetObject(guid);
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs all six stack values, none optional from Lua, in this order: project, file path,
	/// parent group, run string, weak flag and ignoreSkip flag. The parent is cast to PBXGroup, so
	/// any other object type throws and becomes a Lua error. The returned PBXDictionary is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFile(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 6);
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			string filePath = LuaScriptMgr.GetLuaString(L, 2);
			PBXGroup parent = (PBXGroup)LuaScriptMgr.GetNetObject(L, 3);
			string run = LuaScriptMgr.GetLuaString(L, 4);
			bool weak = LuaScriptMgr.GetBoolean(L, 5);
			bool ignoreSkip = LuaScriptMgr.GetBoolean(L, 6);
			PBXDictionary o = obj.AddFile(filePath, parent, run, weak, ignoreSkip);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Six values are required. The exclude list at index 4 is converted from a Lua array into
	/// string[] by GetArrayString, and the recursive and createBuildFiles booleans follow it. The
	/// bool result is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFolder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 6);
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			string folderPath = LuaScriptMgr.GetLuaString(L, 2);
			PBXGroup parent = (PBXGroup)LuaScriptMgr.GetNetObject(L, 3);
			string[] exclude = LuaScriptMgr.GetArrayString(L, 4);
			bool recursive = LuaScriptMgr.GetBoolean(L, 5);
			bool createBuildFiles = LuaScriptMgr.GetBoolean(L, 6);
			bool o = obj.AddFolder(folderPath, parent, exclude, recursive, createBuildFiles);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Five values: like AddFolder, but the array at index 4 is validKinds and there is no
	/// createBuildFiles flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLocFolder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 5);
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			string folderPath = LuaScriptMgr.GetLuaString(L, 2);
			PBXGroup parent = (PBXGroup)LuaScriptMgr.GetNetObject(L, 3);
			string[] validKinds = LuaScriptMgr.GetArrayString(L, 4);
			bool recursive = LuaScriptMgr.GetBoolean(L, 5);
			bool o = obj.AddLocFolder(folderPath, parent, validKinds, recursive);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Two values, the project and a file name; the PBXFileReference that XCProject returns is
	/// pushed as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFile(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			string filename = LuaScriptMgr.GetLuaString(L, 2);
			PBXFileReference o = obj.GetFile(filename);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Four values: name and path strings, then the parent group cast to PBXGroup; the PBXGroup
	/// that XCProject returns is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGroup(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			string name = LuaScriptMgr.GetLuaString(L, 2);
			string path = LuaScriptMgr.GetLuaString(L, 3);
			PBXGroup parent = (PBXGroup)LuaScriptMgr.GetNetObject(L, 4);
			PBXGroup o = obj.GetGroup(name, path, parent);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same two-form dispatch, with an XCMod object tried before a string. Neither branch pushes
	/// anything, so the Lua call gives back no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyMod(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(XCMod)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				XCMod mod = (XCMod)LuaScriptMgr.GetNetObject(L, 2);
				obj.ApplyMod(mod);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(XCProject), typeof(string)))
			{
				XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
				string mod = LuaScriptMgr.GetString(L, 2);
				obj.ApplyMod(mod);
				return 0;
			}

			// Reached when neither form matches, for example a number as the mod argument or an
			// extra argument.
			LuaDLL.luaL_error(L, "invalid arguments to method: XCProject.ApplyMod");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Takes only the project and calls Consolidate, returning no values; Backup and Save below
	/// follow the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Consolidate(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			obj.Consolidate();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Backup(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Exactly one stack value is accepted; any exception from Backup surfaces as a Lua
			// error with the error: prefix.
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			obj.Backup();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Save(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Exactly one stack value is accepted; nothing is pushed, so success is shown only by
			// the absence of a Lua error.
			XCProject obj = LuaScriptMgr.GetNetObject<XCProject>(L, 1);
			obj.Save();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
