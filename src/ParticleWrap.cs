/*
 * Exposes UnityEngine.Particle to Lua as a library named "Particle". __Register__ hands the method
 * table regs and the property table fields to LuaScriptMgr.RegisterLib, and Lua then reaches the
 * static callbacks below. Each property getter reads the Particle from stack slot 1 and pushes one
 * field. Each setter reads the new value from slot 3, assigns it to a local copy and hands that
 * copy back for slot 1. Accessors raise a Lua error naming the member when slot 1 yields no
 * object, and the constructor and accessors turn any managed exception into a Lua error prefixed
 * with "error:".
 */
using LuaInterface;
using System;
using UnityEngine;
public class ParticleWrap
{
	/// <summary>
	/// Static functions on the Lua "Particle" table. GetClassType and GetClassType_s map to the
	/// same callback, so both return the same result.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaCSFunction(ParticleWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(ParticleWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(ParticleWrap.__GetClassType__))
	};

	/// <summary>
	/// Property table for eight fields. Each entry pairs a Lua field name with the getter that
	/// pushes its current value and the setter that assigns it from Lua.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("position", new LuaCSFunction(ParticleWrap.get_position), new LuaCSFunction(ParticleWrap.set_position)),
		new LuaField("velocity", new LuaCSFunction(ParticleWrap.get_velocity), new LuaCSFunction(ParticleWrap.set_velocity)),
		new LuaField("energy", new LuaCSFunction(ParticleWrap.get_energy), new LuaCSFunction(ParticleWrap.set_energy)),
		new LuaField("startEnergy", new LuaCSFunction(ParticleWrap.get_startEnergy), new LuaCSFunction(ParticleWrap.set_startEnergy)),
		new LuaField("size", new LuaCSFunction(ParticleWrap.get_size), new LuaCSFunction(ParticleWrap.set_size)),
		new LuaField("rotation", new LuaCSFunction(ParticleWrap.get_rotation), new LuaCSFunction(ParticleWrap.set_rotation)),
		new LuaField("angularVelocity", new LuaCSFunction(ParticleWrap.get_angularVelocity), new LuaCSFunction(ParticleWrap.set_angularVelocity)),
		new LuaField("color", new LuaCSFunction(ParticleWrap.get_color), new LuaCSFunction(ParticleWrap.set_color))
	};

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a LuaCSFunction on
	/// ahead-of-time compiled platforms. Every LuaCSFunction callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
        int result;
		try
		{
			// The constructor accepts exactly zero Lua arguments and checks this before building
			// anything.
			LuaScriptMgr.CheckArgsCount(L, 0);
			// new Particle() gives the default struct, so Particle.New_s() yields a particle whose
			// vectors, color and numeric fields are all zero.
			LuaScriptMgr.PushValue(L, new Particle());
			// One value, the new particle, is left on the stack as the single result.
			result = 1;
		}
		catch (Exception e)
		{
			// A managed exception becomes a Lua error carrying its message after an "error:"
			// prefix. The 0 tells Lua that no results were pushed.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type of Particle as the single result. No argument is read, and unlike
		// the other callbacks there is no exception handler here.
		LuaScriptMgr.Push(L, typeof(Particle));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Binds the Lua name "Particle" to the Particle type together with regs and fields. The
		// final argument is passed as null.
		LuaScriptMgr.RegisterLib(L, "Particle", typeof(Particle), ParticleWrap.regs, ParticleWrap.fields, null);
	}

	/// <summary>
	/// All eight getters share this shape and differ only in the field they push and the member
	/// name in their error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_position(IntPtr L)
	{
        int result;
		try
		{
			// Slot 1 is the object the property is read from; for p.position in Lua it holds p.
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			// A missing object produces the Lua error "unknown member name position", not a cast
			// failure.
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}
			// Particle is a Unity struct, so this cast unboxes a copy. Reading from a copy is
			// enough for getters, but setters must hand their copy back.
			Particle particle = (Particle)luaObject;
			LuaScriptMgr.Push(L, particle.position);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_velocity(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name velocity");
			}
			Particle particle = (Particle)luaObject;
			LuaScriptMgr.Push(L, particle.velocity);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_energy(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name energy");
			}
			Particle particle = (Particle)luaObject;
			LuaScriptMgr.Push(L, particle.energy);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_startEnergy(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startEnergy");
			}
			Particle particle = (Particle)luaObject;
			LuaScriptMgr.Push(L, particle.startEnergy);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_size(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name size");
			}
			Particle particle = (Particle)luaObject;
			LuaScriptMgr.Push(L, particle.size);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rotation(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rotation");
			}
			Particle particle = (Particle)luaObject;
			LuaScriptMgr.Push(L, particle.rotation);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_angularVelocity(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name angularVelocity");
			}
			Particle particle = (Particle)luaObject;
			LuaScriptMgr.Push(L, particle.angularVelocity);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_color(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}
			Particle particle = (Particle)luaObject;
			// color is the only Color-typed property; its setter reads the value back with
			// GetColor.
			LuaScriptMgr.Push(L, particle.color);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	/// <summary>
	/// All eight setters share this shape: the particle is in slot 1 and the new value in slot 3,
	/// while slot 2 is never read. They return 0 because an assignment gives Lua no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_position(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}
			Particle particle = (Particle)luaObject;
			// GetVector3 converts the Lua value in slot 3 into the Vector3 assigned to position.
			particle.position = LuaScriptMgr.GetVector3(L, 3);
			// The assignment above changed only the local unboxed copy. Without handing it to
			// SetValueObject for slot 1, the new position would be lost when this method returns.
			LuaScriptMgr.SetValueObject(L, 1, particle);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_velocity(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name velocity");
			}
			Particle particle = (Particle)luaObject;
			particle.velocity = LuaScriptMgr.GetVector3(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, particle);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_energy(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name energy");
			}
			Particle particle = (Particle)luaObject;
			// The number from slot 3 is narrowed to float, so 0.1 is stored as the nearest float,
			// 0.100000001490116.
			particle.energy = (float)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, particle);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_startEnergy(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startEnergy");
			}
			Particle particle = (Particle)luaObject;
			particle.startEnergy = (float)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, particle);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_size(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name size");
			}
			Particle particle = (Particle)luaObject;
			particle.size = (float)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, particle);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rotation(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rotation");
			}
			Particle particle = (Particle)luaObject;
			// rotation is stored as given, with no wrapping into a range; 720 stays 720.
			particle.rotation = (float)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, particle);
			result = 0;
		}
        catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_angularVelocity(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name angularVelocity");
			}
			Particle particle = (Particle)luaObject;
			// As with the other numeric setters, the value is narrowed to float before the copy is
			// written back.
			particle.angularVelocity = (float)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, particle);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_color(IntPtr L)
	{
        int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}
			Particle particle = (Particle)luaObject;
			// GetColor converts slot 3 into a Color. This is the only setter that uses it.
			particle.color = LuaScriptMgr.GetColor(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, particle);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return result;
	}
}
