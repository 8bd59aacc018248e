/*
 * Exposes the UIBackgroundBlur component to Lua scripts. __Register__ passes the method table regs
 * and the property table fields to LuaScriptMgr.RegisterLib under the name "UIBackgroundBlur".
 * Each entry points at a static callback that takes the Lua state, reads its target and arguments
 * from the Lua stack, forwards the call to the component, and returns how many values it pushed.
 * Every callback except __GetClassType__ wraps its body in try/catch and reports a .NET exception
 * as a Lua error prefixed with "error:".
 */
using System;
using LuaInterface;

public class UIBackgroundBlurWrap
{    
	/// <summary>
	/// Maps each Lua-visible method name to its callback. "GetClassType" and "GetClassType_s" both
	/// bind __GetClassType__, so either name gives the same result. "New_s" is the only way to
	/// construct the component from script.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Refresh", Refresh),
		new LuaMethod("OnFill", OnFill),
		new LuaMethod("GenerateBlurTex", GenerateBlurTex),
		new LuaMethod("UpdateMaterial", UpdateMaterial),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a getter with a setter. Five entries have both; the rest pass null for the
	/// setter, so this table supplies no way to assign them from Lua. Renaming an entry changes the
	/// name scripts must use, but the C# member it reads stays the same.
	/// </summary>
	static LuaField[] fields = new LuaField[] 
	{
		new LuaField("autoResize", get_autoResize, set_autoResize),
		new LuaField("onFinished", get_onFinished, set_onFinished),
		new LuaField("downSample", get_downSample, set_downSample),
		new LuaField("blurSize", get_blurSize, set_blurSize),
		new LuaField("blurIterations", get_blurIterations, set_blurIterations),
		new LuaField("list_s", get_list_s, null),
		new LuaField("material", get_material, null),
		new LuaField("mainTexture", get_mainTexture, null),
		new LuaField("shader", get_shader, null),
		new LuaField("blurTex", get_blurTex, null),
		new LuaField("downSampleTex", get_downSampleTex, null),
		new LuaField("screenTex", get_screenTex, null),
		new LuaField("postRenderCamera", get_postRenderCamera, null),
	};

	/// <summary>
	/// The attribute marks these statics as callbacks invoked from native Lua code. The catch
	/// blocks turn exceptions into Lua errors so that a .NET exception does not unwind through the
	/// native caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted. For example, `UIBackgroundBlur.New_s()`
			// with zero stack slots builds an object, while `New_s(x)` has a count of 1 and goes
			// to the error branch.
			if (count == 0)
			{
				// This builds a fresh GameObject named "UIBackgroundBlur" and adds the component
				// to it. The component is returned, not the GameObject, so Lua gets one new
				// component per call.
				UIBackgroundBlur obj = new UnityEngine.GameObject("UIBackgroundBlur").AddComponent<UIBackgroundBlur>();
				LuaScriptMgr.Push(L, obj);
				// Returning 1 tells Lua that one result, the component pushed above, is on the
				// stack.
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIBackgroundBlur.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// This pushes the System.Type itself, not an instance, and needs no arguments and no
		// try/catch.
		LuaScriptMgr.Push(L, typeof(UIBackgroundBlur));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		// UIWidget is passed as the final argument next to the two tables. The name
		// "UIBackgroundBlur" is the global scripts use, so this must run before any script refers
		// to it.
		LuaScriptMgr.RegisterLib(L, "UIBackgroundBlur", typeof(UIBackgroundBlur), regs, fields, typeof(UIWidget));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoResize(IntPtr L)
	{
		object o = null;

		try
		{
			// Getters expect the target object in stack slot 1. A missing or unresolved object
			// raises the "unknown member name" Lua error naming the property.
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name autoResize");
			}

			// The cast assumes slot 1 holds a UIBackgroundBlur. Any other non-null object throws
			// InvalidCastException, which the catch below reports as "error:" plus the message.
			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.autoResize);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// A getter returns 1 because it pushes exactly one value, the property, for Lua to
		// receive.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.onFinished);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_downSample(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name downSample");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.downSample);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blurSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name blurSize");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.blurSize);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blurIterations(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name blurIterations");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.blurIterations);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_list_s(IntPtr L)
	{
		try
		{
			// This static getter reads the shared UIBackgroundBlur.list rather than one instance,
			// so it reads no object from the stack. It also uses PushObject where the instance
			// getters use Push.
			LuaScriptMgr.PushObject(L, UIBackgroundBlur.list);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name material");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.material);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mainTexture");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.mainTexture);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shader(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name shader");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.shader);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blurTex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name blurTex");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.blurTex);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_downSampleTex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name downSampleTex");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.downSampleTex);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_screenTex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name screenTex");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.screenTex);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_postRenderCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name postRenderCamera");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			LuaScriptMgr.Push(L, obj.postRenderCamera);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoResize(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name autoResize");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			// Setters read the new value from slot 3, with the target in slot 1, and do not read
			// slot 2. The setter returns 0 because it pushes nothing back.
			obj.autoResize = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onFinished");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			// This stores a LuaFunction taken from slot 3 in the component's onFinished field, so
			// the component holds a reference to script code.
			obj.onFinished = LuaScriptMgr.GetLuaFunction(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_downSample(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name downSample");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			// The C# cast from a Lua number to int truncates toward zero. For example, 2.9 becomes
			// 2 and -1.5 becomes -1, so fractional downSample values are dropped silently.
			obj.downSample = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blurSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name blurSize");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			// Lua numbers reach C# as double and are narrowed to float here, so very precise
			// values lose digits.
			obj.blurSize = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blurIterations(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name blurIterations");
			}

			UIBackgroundBlur obj = (UIBackgroundBlur)o;
			// Truncation applies as it does for downSample: assigning 3.7 stores 3 iterations.
			obj.blurIterations = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			// A count of 1 means only the target itself, as in a colon call `blur:Refresh()`. Any
			// extra argument fails this check and becomes a Lua error.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIBackgroundBlur obj = LuaScriptMgr.GetNetObject<UIBackgroundBlur>(L, 1);
			obj.Refresh();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFill(IntPtr L)
	{
		try
		{
			// Four slots are expected: the component, then vertex positions, texture coordinates
			// and colors, in that order, matching the three BetterList casts below.
			LuaScriptMgr.CheckArgsCount(L, 4);
			UIBackgroundBlur obj = LuaScriptMgr.GetNetObject<UIBackgroundBlur>(L, 1);
			// Each list is cast explicitly. Passing a list with the wrong element type, such as
			// Vector2 where Vector3 is expected, throws InvalidCastException, which is reported as
			// a Lua error.
			BetterList<UnityEngine.Vector3> arg0 = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<UnityEngine.Vector2> arg1 = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			BetterList<UnityEngine.Color32> arg2 = (BetterList<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 4);
			// The three lists are handed to the component as they are, so anything OnFill writes
			// into them is visible to the Lua caller that owns them.
			obj.OnFill(arg0,arg1,arg2);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GenerateBlurTex(IntPtr L)
	{
		try
		{
			// Like Refresh, this takes only the target and returns no values. Whatever the blur
			// produces is read back through the read-only fields such as blurTex.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIBackgroundBlur obj = LuaScriptMgr.GetNetObject<UIBackgroundBlur>(L, 1);
			obj.GenerateBlurTex();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateMaterial(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// This follows the single-argument pattern used by Refresh. The effect of the call can
			// be read through the read-only material field.
			UIBackgroundBlur obj = LuaScriptMgr.GetNetObject<UIBackgroundBlur>(L, 1);
			obj.UpdateMaterial();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
