/*
 * Exposes the ParticleScaler component to Lua as the "ParticleScaler" library. __Register__ hands
 * the method table regs and the property table fields to LuaScriptMgr.RegisterLib, with
 * MonoBehaviour as the base type. Lua reads and writes particleScale and alsoScaleGameobject
 * through the get_ and set_ callbacks, and can call ForceUpdate on an instance. New_s only raises
 * an error, so Lua never creates an instance itself. Each callback catches .NET exceptions and
 * reports them to Lua as errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class ParticleScalerWrap
{
	public ParticleScalerWrap()
	{
	}

	/// <summary>
	/// Both GetClassType names point to the same callback, so either one returns the ParticleScaler
	/// Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("ForceUpdate", ForceUpdate),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a Lua-visible property name with its getter and setter callbacks.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("particleScale", get_particleScale, set_particleScale),
		new LuaField("alsoScaleGameobject", get_alsoScaleGameobject, set_alsoScaleGameobject),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// Lua code cannot build a ParticleScaler, and asking for one raises this error on
			// every call.
			LuaDLL.luaL_error(L, "ParticleScaler class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ParticleScaler));
		// Exactly one value, the Type, is left on the Lua stack.
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleScaler", typeof(ParticleScaler), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_particleScale(IntPtr L)
	{
		try
		{
			// Slot 1 holds the Lua-side object whose property is being read, and a null result is
			// reported as an unknown member.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name particleScale");
			}

			ParticleScaler obj = (ParticleScaler)o;
			LuaScriptMgr.Push(L, obj.particleScale);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_alsoScaleGameobject(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name alsoScaleGameobject");
			}

			ParticleScaler obj = (ParticleScaler)o;
			LuaScriptMgr.Push(L, obj.alsoScaleGameobject);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_particleScale(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name particleScale");
			}

			ParticleScaler obj = (ParticleScaler)o;
			// A property assignment from Lua arrives with the object in slot 1, the key in slot 2
			// and the new value in slot 3. The Lua number comes back as a double and is narrowed
			// here to float.
			obj.particleScale = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters push nothing, so they report zero results to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_alsoScaleGameobject(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name alsoScaleGameobject");
			}

			ParticleScaler obj = (ParticleScaler)o;
			obj.alsoScaleGameobject = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceUpdate(System.IntPtr L)
	{
		try
		{
			// The call expects exactly one argument, the instance itself, because ForceUpdate
			// takes no parameters.
			LuaScriptMgr.CheckArgsCount(L, 1);
			ParticleScaler obj = LuaScriptMgr.GetNetObject<ParticleScaler>(L, 1);
			obj.ForceUpdate();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
