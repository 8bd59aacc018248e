/*
 * Exposes Unity's UserProfile class to Lua scripts through LuaInterface callbacks. __Register__
 * passes the method table regs and the property table fields to LuaScriptMgr.RegisterLib under the
 * name "UserProfile", so it must run before any script uses that name. Instance callbacks read the
 * target profile from stack index 1 and their arguments from the slots after it. Each callback
 * returns the number of values it pushed back to Lua. The callbacks that have try blocks turn .NET
 * exceptions into Lua errors rather than letting them escape.
 */
using System;
using LuaInterface;

public class UserProfileWrap
{
	public UserProfileWrap() { }
	/// <summary>
	/// "New_s" is the constructor entry. Both GetClassType names point at the same handler, so
	/// either spelling returns the same type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetUserName", new LuaCSFunction(SetUserName)),
		new LuaMethod("SetUserID", new LuaCSFunction(SetUserID)),
		new LuaMethod("SetImage", new LuaCSFunction(SetImage)),
		new LuaMethod("SetIsFriend", new LuaCSFunction(SetIsFriend)),
		new LuaMethod("SetState", new LuaCSFunction(SetState)),
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("__tostring", new LuaCSFunction(Lua_ToString)),
	};

	/// <summary>
	/// Each field has a getter and a null setter, so these properties are read-only from Lua.
	/// Changes go through the Set* methods in regs.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("userName", new LuaCSFunction(get_userName), null),
		new LuaField("id", new LuaCSFunction(get_id), null),
		new LuaField("isFriend", new LuaCSFunction(get_isFriend), null),
		new LuaField("state", new LuaCSFunction(get_state), null),
		new LuaField("image", new LuaCSFunction(get_image), null),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by argument count. Zero uses the default constructor. Three
			// reads name, id and friend flag. Five adds a state and an image. Any other count, for
			// example 4, falls through to the error below.
			if (count == 0)
			{
				UnityEngine.SocialPlatforms.Impl.UserProfile obj = new UnityEngine.SocialPlatforms.Impl.UserProfile();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				UnityEngine.SocialPlatforms.Impl.UserProfile obj = new UnityEngine.SocialPlatforms.Impl.UserProfile(arg0, arg1, arg2);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				// The state arrives as a Lua number and is cast to the enum. For example, 2
				// becomes the value that UserStateWrap registers as OnlineAndBusy.
				UnityEngine.SocialPlatforms.UserState arg3 = (UnityEngine.SocialPlatforms.UserState)LuaScriptMgr.GetNumber(L, 4);
				// The type argument makes the lookup expect a Texture2D at slot 5.
				UnityEngine.Texture2D arg4 = (UnityEngine.Texture2D)LuaScriptMgr.GetNetObject(L, 5, typeof(UnityEngine.Texture2D));
				UnityEngine.SocialPlatforms.Impl.UserProfile obj = new UnityEngine.SocialPlatforms.Impl.UserProfile(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			// Reached only when the argument count matches none of the three constructors.
			return LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SocialPlatforms.Impl.UserProfile.New");
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type itself rather than an instance, and reads no arguments.
		LuaScriptMgr.Push(L, typeof(UnityEngine.SocialPlatforms.Impl.UserProfile));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UserProfile", typeof(UnityEngine.SocialPlatforms.Impl.UserProfile), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_userName(IntPtr L)
	{
		try
		{
			// Slot 1 holds the profile whose property is being read. A null lookup raises a Lua
			// error that names the property.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name userName");
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = (UnityEngine.SocialPlatforms.Impl.UserProfile)o;
			// The getter pushes one string, so a successful read returns 1.
			System.String ret = obj.userName;
			LuaScriptMgr.Push(L, ret);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name id");
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = (UnityEngine.SocialPlatforms.Impl.UserProfile)o;
			System.String ret = obj.id;
			LuaScriptMgr.Push(L, ret);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFriend(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name isFriend");
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = (UnityEngine.SocialPlatforms.Impl.UserProfile)o;
			System.Boolean ret = obj.isFriend;
			LuaScriptMgr.Push(L, ret);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name state");
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = (UnityEngine.SocialPlatforms.Impl.UserProfile)o;
			UnityEngine.SocialPlatforms.UserState ret = obj.state;
			// The state is pushed through PushEnum, while __Create__ reads a state as a plain
			// number.
			LuaScriptMgr.PushEnum(L, ret);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_image(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name image");
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = (UnityEngine.SocialPlatforms.Impl.UserProfile)o;
			UnityEngine.Texture2D ret = obj.image;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects instead
			// of the string, bool or enum overloads used by the other getters.
			LuaScriptMgr.Push(L, (UnityEngine.Object)ret);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		try
		{
			// Serves as the __tostring metamethod from regs, so Lua's tostring on a profile
			// returns the object's own ToString text.
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = (UnityEngine.SocialPlatforms.Impl.UserProfile)LuaScriptMgr.GetNetObject(L, 1);
			LuaScriptMgr.Push(L, obj.ToString());
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUserName(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the profile at slot 1 and the new value at slot
			// 2. Setters push nothing, which is why both paths return 0.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = LuaScriptMgr.GetNetObject<UnityEngine.SocialPlatforms.Impl.UserProfile>(L, 1);
			// Unlike __Create__, which uses GetString, the name is read with GetLuaString.
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.SetUserName(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUserID(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = LuaScriptMgr.GetNetObject<UnityEngine.SocialPlatforms.Impl.UserProfile>(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.SetUserID(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetImage(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = LuaScriptMgr.GetNetObject<UnityEngine.SocialPlatforms.Impl.UserProfile>(L, 1);
			// The texture is fetched without a type argument and then cast. A non-null value of
			// another type raises an InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaScriptMgr.GetNetObject(L, 2);
			obj.SetImage(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsFriend(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.SocialPlatforms.Impl.UserProfile obj = LuaScriptMgr.GetNetObject<UnityEngine.SocialPlatforms.Impl.UserProfile>(L, 1);
			// The flag is read with GetBoolean, the same reader __Create__ uses for its third
			// argument.
			System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetIsFriend(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetState(IntPtr L)
	{
		try
		{
			// SetState checks the count itself instead of calling CheckArgsCount. Any count other
			// than 2 reaches the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.SocialPlatforms.Impl.UserProfile obj = (UnityEngine.SocialPlatforms.Impl.UserProfile)LuaScriptMgr.GetNetObject(L, 1, typeof(UnityEngine.SocialPlatforms.Impl.UserProfile));
				// Here the state is read as a boxed enum object through GetNetObject, whereas
				// __Create__ reads it as a number.
				UnityEngine.SocialPlatforms.UserState arg0 = (UnityEngine.SocialPlatforms.UserState)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.SocialPlatforms.UserState));
				obj.SetState(arg0);
				return 0;
			}
			return LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SocialPlatforms.Impl.UserProfile.SetState");
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
}
