/*
 * Exposes UIDrawCall to Lua scripts through the LuaInterface bridge. __Register__ hands
 * LuaScriptMgr.RegisterLib the class name, the regs method table and the fields accessor table,
 * with MonoBehaviour given as the base type. Each callback takes the Lua state pointer and reads
 * its arguments from the Lua stack by 1-based slot. It then calls the matching UIDrawCall member,
 * pushes any result and returns how many values it pushed. Instance accessors find their target in
 * slot 1, setters read the new value from slot 3, and static members, whose Lua names end in _s,
 * read no target at all. Every callback but __GetClassType__ catches any .NET exception and
 * reports it to Lua through luaL_error with an "error:" prefix.
 */
using System;
using LuaInterface;

/// <summary>
/// Has only static members; the regs and fields tables at the end tie each Lua-visible name to one
/// of the callbacks below.
/// </summary>
public class UIDrawCallWrap
{
	/// <summary>
	/// Scripts can reach the callbacks below only through what this registers. regs and fields are
	/// static field initializers, so the language guarantees they are filled in by the time this
	/// method reads them.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDrawCall", typeof(UIDrawCall), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
	/// <summary>
	/// Lua getter for widgetCount. The MonoPInvokeCallback attribute marks the static method as a
	/// native LuaCSFunction target, which ahead-of-time compiled platforms require for methods
	/// handed to native code. Every instance getter in this file follows these same steps,
	/// differing only in the member read and the Push overload used.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_widgetCount(IntPtr L)
	{
		try
		{
		    // Slot 1 holds the object the field is read from.
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			// Without this check, the cast below would accept null and the member read would throw
			// a NullReferenceException, giving the generic "error:" text from the catch instead of
			// a message naming the member.
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name widgetCount");
			}
			
			// A direct cast: if slot 1 holds some other .NET object, it throws
			// InvalidCastException, which the catch turns into an "error:" Lua error.
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.widgetCount);
			// Returns 1 because exactly one value, the int just pushed, is left on the stack for
			// the Lua caller.
			return 1;
		}
		catch (Exception e)
		{
			// luaL_error raises the message as a Lua error and does not return normally; its
			// result is returned only to satisfy the int return type.
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depthStart(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name depthStart");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.depthStart);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depthEnd(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name depthEnd");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.depthEnd);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Push receives the UIPanel reference held in manager. manager and panel are separate fields
	/// with their own getters and setters, and this wrapper reads and writes them independently.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_manager(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name manager");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.manager);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_panel(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name panel");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.panel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// clipTexture is typed Texture2D, while mainTexture further down is a plain Texture; each
	/// setter casts slot 3 to its own type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clipTexture(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name clipTexture");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.clipTexture);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alwaysOnScreen(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name alwaysOnScreen");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.alwaysOnScreen);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// List-valued members go through PushObject rather than Push. This applies to verts, norms,
	/// tans, uvs0, uvs1, cols and the two static lists.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_verts(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name verts");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.PushObject(L, self.verts);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_norms(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name norms");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.PushObject(L, self.norms);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// tans is pushed the same way as verts; its setter below expects a BetterList of Vector4,
	/// whereas verts and norms expect Vector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tans(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name tans");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.PushObject(L, self.tans);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uvs0(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name uvs0");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.PushObject(L, self.uvs0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uvs1(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name uvs1");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.PushObject(L, self.uvs1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cols(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name cols");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.PushObject(L, self.cols);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDirty(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name isDirty");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.isDirty);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mIsScreenBlur(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name mIsScreenBlur");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.mIsScreenBlur);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onRender(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onRender");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			// The delegate is cast to object so overload resolution picks Push's object parameter.
			LuaScriptMgr.Push(L, (object)self.onRender);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Static field getter: it reads UIDrawCall.activeList directly, so slot 1 is never looked at
	/// and there is no "unknown member name" check. fields gives it no setter, so Lua can read the
	/// list but not replace it through this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_activeList_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, UIDrawCall.activeList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Mirrors get_activeList_s for UIDrawCall.inactiveList and likewise has no setter in fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inactiveList_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, UIDrawCall.inactiveList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_renderQueue(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name renderQueue");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.renderQueue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sortingOrder(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name sortingOrder");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.sortingOrder);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// fields gives finalRenderQueue no setter, unlike renderQueue, which can be written through
	/// set_renderQueue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_finalRenderQueue(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name finalRenderQueue");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.finalRenderQueue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// cachedTransform is another getter-only entry in fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cachedTransform(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name cachedTransform");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.cachedTransform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_baseMaterial(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name baseMaterial");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.baseMaterial);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// dynamicMaterial has a getter only, while baseMaterial, mainTexture and shader can also be
	/// set from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dynamicMaterial(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name dynamicMaterial");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.dynamicMaterial);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name mainTexture");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.mainTexture);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shader(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name shader");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.shader);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// triangles and isClipped below are also getter-only, so they are read here and never written
	/// through this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_triangles(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name triangles");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.triangles);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isClipped(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name isClipped");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			LuaScriptMgr.Push(L, self.isClipped);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Lua setter. Slot 1 is the target and slot 3 the new value; slot 2 is not read by this code.
	/// Returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_widgetCount(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name widgetCount");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			// GetNumber yields a double, and the (int) cast truncates toward zero, so 3.9 becomes
			// 3 and -2.7 becomes -2. In the default unchecked context, a number outside int's
			// range gives an unspecified int.
			self.widgetCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depthStart(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name depthStart");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.depthStart = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// depthStart and depthEnd are written by separate setters, and nothing here relates one value
	/// to the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depthEnd(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name depthEnd");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.depthEnd = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_manager(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name manager");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			// The cast to UIPanel throws InvalidCastException when slot 3 holds a different type,
			// and the catch reports it as "error:". Setting manager leaves panel as it was.
			self.manager = (UIPanel)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_panel(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name panel");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.panel = (UIPanel)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clipTexture(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name clipTexture");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			// The cast requires a Texture2D, so a texture of another Texture subclass in slot 3
			// fails it, whereas set_mainTexture accepts any Texture.
			self.clipTexture = (UnityEngine.Texture2D)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_alwaysOnScreen(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name alwaysOnScreen");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			// GetBoolean converts slot 3 to bool; the same call backs set_isDirty and
			// set_mIsScreenBlur.
			self.alwaysOnScreen = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_verts(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name verts");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			// Replaces the whole list reference rather than editing its contents. The cast
			// requires BetterList of exactly Vector3, so a list with another element type in slot
			// 3 fails the cast.
			self.verts = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_norms(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name norms");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.norms = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tans(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name tans");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			// Vector4, not Vector3, is the element type this cast demands.
			self.tans = (BetterList<UnityEngine.Vector4>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uvs0(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name uvs0");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			// uvs0 and uvs1 take lists of Vector2, and cols below takes Color32; a mismatched
			// element type fails the cast as with verts.
			self.uvs0 = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uvs1(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name uvs1");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.uvs1 = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cols(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name cols");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.cols = (BetterList<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isDirty(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name isDirty");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.isDirty = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mIsScreenBlur(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name mIsScreenBlur");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.mIsScreenBlur = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Bridges a Lua function into the onRender delegate. Unlike the other setters, it casts obj
	/// inline in each branch instead of first storing it in a self variable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onRender(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onRender");
			}
			
			// The function is read from slot 3 like the other setter values. A null result clears
			// onRender, so the draw call no longer reaches any Lua function through it.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            if (func == null)
            {
				((UIDrawCall)obj).onRender = null;
			}
            else
            {
            	func._AutoDispose = true;
            	((UIDrawCall)obj).onRender = (param_0) =>
            	{
            					// The single argument the draw call passes to onRender is
            					// forwarded through func.Call, and whatever that call returns is
            					// discarded.
            					func.Call(param_0);
    				};
            }
        
			
			// Both branches end here with nothing pushed, so the setter returns 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Uses the same truncating int cast as set_widgetCount, so 3000.7 is stored as 3000.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_renderQueue(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name renderQueue");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.renderQueue = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sortingOrder(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name sortingOrder");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.sortingOrder = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_baseMaterial(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name baseMaterial");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.baseMaterial = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainTexture(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name mainTexture");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.mainTexture = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shader(IntPtr L)
	{
		try
		{
		    object obj = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (obj == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name shader");
			}
			
			UIDrawCall self = (UIDrawCall)obj;
			self.shader = (UnityEngine.Shader)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Instance method call. CheckArgsCount tests the stack against two values, the draw call and
	/// the int, before anything is read. GetNetObject&lt;UIDrawCall&gt; fetches the target by type
	/// instead of the untyped lookup plus cast that the accessors use.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateGeometry(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIDrawCall obj = LuaScriptMgr.GetNetObject<UIDrawCall>(L, 1);
			// The number is truncated to int before the call, so 2.5 reaches UpdateGeometry as 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.UpdateGeometry(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Static factory. The four arguments in slots 1 to 4 map in order to panel, material, texture
	/// and shader, each cast to its .NET type. A wrong type in any slot throws InvalidCastException
	/// before UIDrawCall.Create runs. The new UIDrawCall is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UIPanel arg0 = (UIPanel)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Material arg1 = (UnityEngine.Material)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.Texture arg2 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			UnityEngine.Shader arg3 = (UnityEngine.Shader)LuaScriptMgr.GetNetObject(L, 4);
			UIDrawCall o = UIDrawCall.Create(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Zero-argument pass-through: the count is checked first, then UIDrawCall.ClearAll runs, and
	/// nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAll_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UIDrawCall.ClearAll();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Like ClearAll_s, a zero-argument call, here to UIDrawCall.ReleaseAll.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseAll_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UIDrawCall.ReleaseAll();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Same shape again, forwarding to UIDrawCall.ReleaseInactive with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseInactive_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UIDrawCall.ReleaseInactive();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Takes one UIPanel and pushes the int that UIDrawCall.Count returns for it, so the Lua call
	/// yields one number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Count_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIPanel arg0 = (UIPanel)LuaScriptMgr.GetNetObject(L, 1);
			int o = UIDrawCall.Count(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Static even though it takes a draw call: the target travels as ordinary argument slot 1 and
	/// is passed to UIDrawCall.Destroy, and no result is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIDrawCall arg0 = (UIDrawCall)LuaScriptMgr.GetNetObject(L, 1);
			UIDrawCall.Destroy(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Registered as New_s in regs. Every call ends in a Lua error, so Lua code cannot construct a
	/// UIDrawCall through this name and must use Create_s instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			return LuaDLL.luaL_error(L, "UIDrawCall class does not have a constructor function");
		}
		catch(Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
	
	/// <summary>
	/// Pushes the System.Type for UIDrawCall. It is the only callback here without a try block, and
	/// regs registers it under two names, GetClassType and GetClassType_s.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIDrawCall));	
		return 1;
	}
	
	/// <summary>
	/// Maps each Lua method name to its callback. Names ending in _s are class-level;
	/// UpdateGeometry is the one entry that works on a draw call in slot 1, and GetClassType is the
	/// unsuffixed alias of GetClassType_s. regs is public while fields is private, and __Register__
	/// reads both.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("UpdateGeometry", UpdateGeometry),
		new LuaMethod("Create_s", Create_s),
		new LuaMethod("ClearAll_s", ClearAll_s),
		new LuaMethod("ReleaseAll_s", ReleaseAll_s),
		new LuaMethod("ReleaseInactive_s", ReleaseInactive_s),
		new LuaMethod("Count_s", Count_s),
		new LuaMethod("Destroy_s", Destroy_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Maps each Lua field name to a getter and a setter. Seven entries get a null setter:
	/// activeList_s, inactiveList_s, finalRenderQueue, cachedTransform, dynamicMaterial, triangles
	/// and isClipped. The other 21 are readable and writable from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("widgetCount", get_widgetCount, set_widgetCount),
		new LuaField("depthStart", get_depthStart, set_depthStart),
		new LuaField("depthEnd", get_depthEnd, set_depthEnd),
		new LuaField("manager", get_manager, set_manager),
		new LuaField("panel", get_panel, set_panel),
		new LuaField("clipTexture", get_clipTexture, set_clipTexture),
		new LuaField("alwaysOnScreen", get_alwaysOnScreen, set_alwaysOnScreen),
		new LuaField("verts", get_verts, set_verts),
		new LuaField("norms", get_norms, set_norms),
		new LuaField("tans", get_tans, set_tans),
		new LuaField("uvs0", get_uvs0, set_uvs0),
		new LuaField("uvs1", get_uvs1, set_uvs1),
		new LuaField("cols", get_cols, set_cols),
		new LuaField("isDirty", get_isDirty, set_isDirty),
		new LuaField("mIsScreenBlur", get_mIsScreenBlur, set_mIsScreenBlur),
		new LuaField("onRender", get_onRender, set_onRender),
		new LuaField("activeList_s", get_activeList_s, null),
		new LuaField("inactiveList_s", get_inactiveList_s, null),
		new LuaField("renderQueue", get_renderQueue, set_renderQueue),
		new LuaField("sortingOrder", get_sortingOrder, set_sortingOrder),
		new LuaField("finalRenderQueue", get_finalRenderQueue, null),
		new LuaField("cachedTransform", get_cachedTransform, null),
		new LuaField("baseMaterial", get_baseMaterial, set_baseMaterial),
		new LuaField("dynamicMaterial", get_dynamicMaterial, null),
		new LuaField("mainTexture", get_mainTexture, set_mainTexture),
		new LuaField("shader", get_shader, set_shader),
		new LuaField("triangles", get_triangles, null),
		new LuaField("isClipped", get_isClipped, null),
	};
}
