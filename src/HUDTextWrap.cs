/// <summary>
/// Exposes the HUDText component to Lua scripts. __Register__ hands RegisterLib two static tables.
/// The first, regs, maps Lua method names to the Add, __Create__ and __GetClassType__ callbacks.
/// The second, fields, pairs each exposed property with a getter and, except for the read-only
/// isVisible, a setter. Each property callback takes the Lua state L, reads its arguments from the
/// Lua stack, casts the object in slot 1 to HUDText, and reads or writes one member; Add instead
/// forwards three arguments to HUDText.Add. Getters return 1 so Lua receives the pushed value,
/// while setters and Add return 0.
/// </summary>
public class HUDTextWrap {
  /// <summary>
  /// Every other member is static, so the wrapper does all of its work without needing an instance.
  /// </summary>
  public HUDTextWrap() {
  }
  /// <summary>
  /// Both GetClassType and GetClassType_s map to the same callback, and New_s maps to __Create__,
  /// which only raises an error. The table is public, while fields is private and reaches the
  /// runtime only through __Register__.
  /// </summary>
  public static LuaMethod[] regs = new LuaMethod[]{new LuaMethod("Add", new LuaInterface.LuaCSFunction(Add)), new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)), new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__))};
  /// <summary>
  /// Lua scripts must spell these property names exactly as written here, including gradienBottom
  /// and ambigiousFont. The isVisible entry has a null setter, which makes it read-only from Lua.
  /// </summary>
  private static LuaField[] fields = new LuaField[]{new LuaField("showMaxLimit", new LuaInterface.LuaCSFunction(get_showMaxLimit), new LuaInterface.LuaCSFunction(set_showMaxLimit)), new LuaField("bitmapFont", new LuaInterface.LuaCSFunction(get_bitmapFont), new LuaInterface.LuaCSFunction(set_bitmapFont)), new LuaField("trueTypeFont", new LuaInterface.LuaCSFunction(get_trueTypeFont), new LuaInterface.LuaCSFunction(set_trueTypeFont)), new LuaField("fontSize", new LuaInterface.LuaCSFunction(get_fontSize), new LuaInterface.LuaCSFunction(set_fontSize)), new LuaField("fontStyle", new LuaInterface.LuaCSFunction(get_fontStyle), new LuaInterface.LuaCSFunction(set_fontStyle)), new LuaField("applyGradient", new LuaInterface.LuaCSFunction(get_applyGradient), new LuaInterface.LuaCSFunction(set_applyGradient)), new LuaField("gradientTop", new LuaInterface.LuaCSFunction(get_gradientTop), new LuaInterface.LuaCSFunction(set_gradientTop)), new LuaField("gradienBottom", new LuaInterface.LuaCSFunction(get_gradienBottom), new LuaInterface.LuaCSFunction(set_gradienBottom)), new LuaField("effect", new LuaInterface.LuaCSFunction(get_effect), new LuaInterface.LuaCSFunction(set_effect)), new LuaField("effectColor", new LuaInterface.LuaCSFunction(get_effectColor), new LuaInterface.LuaCSFunction(set_effectColor)), new LuaField("offsetXCurve", new LuaInterface.LuaCSFunction(get_offsetXCurve), new LuaInterface.LuaCSFunction(set_offsetXCurve)), new LuaField("offsetYCurve", new LuaInterface.LuaCSFunction(get_offsetYCurve), new LuaInterface.LuaCSFunction(set_offsetYCurve)), new LuaField("alphaCurve", new LuaInterface.LuaCSFunction(get_alphaCurve), new LuaInterface.LuaCSFunction(set_alphaCurve)), new LuaField("scaleCurve", new LuaInterface.LuaCSFunction(get_scaleCurve), new LuaInterface.LuaCSFunction(set_scaleCurve)), new LuaField("isVisible", new LuaInterface.LuaCSFunction(get_isVisible), null), new LuaField("ambigiousFont", new LuaInterface.LuaCSFunction(get_ambigiousFont), new LuaInterface.LuaCSFunction(set_ambigiousFont))};
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int __Create__(System.IntPtr L) {
    try {
      // The error is raised unconditionally, so a Lua call to HUDText.New_s never yields an
      // object.
      LuaInterface.LuaDLL.luaL_error(L, "HUDText class does not have a constructor function");
    } catch (System.Exception e) {
      // Turns any exception escaping the try into a Lua error carrying the exception message
      // prefixed with "error:". Every getter, setter and Add below closes with the same pattern.
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int __GetClassType__(System.IntPtr L) {
    // Pushes the System.Type of HUDText, not of this wrapper, so Lua sees the wrapped component's
    // type. The returned 1 says one value was left on the stack.
    LuaScriptMgr.Push(L, typeof(HUDText));
    return 1;
  }
  public static void __Register__(System.IntPtr L) {
    // Registers the library under the Lua name "HUDText" with MonoBehaviour as its base type,
    // passing regs and fields. Lua code can reach the callbacks in this class only after this call
    // has run.
    LuaScriptMgr.RegisterLib(L, "HUDText", typeof(HUDText), regs, fields, typeof(UnityEngine.MonoBehaviour));
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_showMaxLimit(System.IntPtr L) {
    try {
      // Slot 1 holds the Lua-side object whose property is being read, and GetLuaObject resolves
      // it to the C# instance.
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      // A null result is reported together with the property name, so the Lua error names the
      // member that was accessed.
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name showMaxLimit");
      }
      // If slot 1 held something other than a HUDText, this cast throws InvalidCastException,
      // which the catch turns into a Lua error.
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.Push(L, _obj.showMaxLimit);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    // Returning 1 tells Lua that the single pushed property value is the result.
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_bitmapFont(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name bitmapFont");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.Push(L, _obj.bitmapFont);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_trueTypeFont(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name trueTypeFont");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.Push(L, _obj.trueTypeFont);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_fontSize(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name fontSize");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.Push(L, _obj.fontSize);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_fontStyle(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name fontStyle");
      }
      HUDText _obj = (HUDText)o;
      // The pushed value goes through PushEnum rather than Push. The matching setter reads a plain
      // number, so scripts write this property as the enum's integer value.
      LuaScriptMgr.PushEnum(L, _obj.fontStyle);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_applyGradient(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name applyGradient");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.Push(L, _obj.applyGradient);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_gradientTop(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name gradientTop");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.Push(L, _obj.gradientTop);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_gradienBottom(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name gradienBottom");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.Push(L, _obj.gradienBottom);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_effect(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name effect");
      }
      HUDText _obj = (HUDText)o;
      // As with fontStyle, this value is pushed with PushEnum, and set_effect reads it back as a
      // number cast to UILabel.Effect.
      LuaScriptMgr.PushEnum(L, _obj.effect);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_effectColor(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name effectColor");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.Push(L, _obj.effectColor);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_offsetXCurve(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetXCurve");
      }
      HUDText _obj = (HUDText)o;
      // The four curve getters use PushObject instead of a typed Push overload.
      LuaScriptMgr.PushObject(L, _obj.offsetXCurve);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_offsetYCurve(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetYCurve");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.PushObject(L, _obj.offsetYCurve);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_alphaCurve(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name alphaCurve");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.PushObject(L, _obj.alphaCurve);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_scaleCurve(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name scaleCurve");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.PushObject(L, _obj.scaleCurve);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_isVisible(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name isVisible");
      }
      HUDText _obj = (HUDText)o;
      // isVisible has only this getter, because fields lists a null setter for it.
      LuaScriptMgr.Push(L, _obj.isVisible);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int get_ambigiousFont(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name ambigiousFont");
      }
      HUDText _obj = (HUDText)o;
      LuaScriptMgr.Push(L, _obj.ambigiousFont);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 1;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_showMaxLimit(System.IntPtr L) {
    try {
      // Setters take the target object from slot 1 and the new value from slot 3; slot 2 is not
      // read by any of them.
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name showMaxLimit");
      }
      HUDText _obj = (HUDText)o;
      // The Lua number arrives as a double and the cast truncates toward zero, so 12.9 is stored
      // as 12 and -1.5 as -1.
      _obj.showMaxLimit = (int)LuaScriptMgr.GetNumber(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    // Returns 0 because an assignment leaves no result on the stack for Lua.
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_bitmapFont(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name bitmapFont");
      }
      HUDText _obj = (HUDText)o;
      // GetNetObject returns object, so a value of another type makes this cast throw, and the
      // catch reports it as a Lua error.
      _obj.bitmapFont = (UIFont)LuaScriptMgr.GetNetObject(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_trueTypeFont(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name trueTypeFont");
      }
      HUDText _obj = (HUDText)o;
      // Only a UnityEngine.Font passes this cast; a UIFont or any other object throws here.
      _obj.trueTypeFont = (UnityEngine.Font)LuaScriptMgr.GetNetObject(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_fontSize(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name fontSize");
      }
      HUDText _obj = (HUDText)o;
      // Uses the same truncation as showMaxLimit, so a size of 14.6 is stored as 14.
      _obj.fontSize = (int)LuaScriptMgr.GetNumber(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_fontStyle(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name fontStyle");
      }
      HUDText _obj = (HUDText)o;
      // The number is first truncated to int and then cast to FontStyle. C# enum casts accept any
      // int, so no range check is made here. For example, 2.0 becomes whichever FontStyle member
      // has the value 2.
      _obj.fontStyle = (UnityEngine.FontStyle)((int)LuaScriptMgr.GetNumber(L, 3));
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_applyGradient(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name applyGradient");
      }
      HUDText _obj = (HUDText)o;
      // GetBoolean converts slot 3 to a C# bool before it is stored in the gradient flag.
      _obj.applyGradient = LuaScriptMgr.GetBoolean(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_gradientTop(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name gradientTop");
      }
      HUDText _obj = (HUDText)o;
      // GetColor reads slot 3 as a UnityEngine.Color; gradienBottom and effectColor are set
      // through the same call.
      _obj.gradientTop = LuaScriptMgr.GetColor(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_gradienBottom(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name gradienBottom");
      }
      HUDText _obj = (HUDText)o;
      _obj.gradienBottom = LuaScriptMgr.GetColor(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_effect(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name effect");
      }
      HUDText _obj = (HUDText)o;
      // Truncates to int and then casts to UILabel.Effect, mirroring set_fontStyle, with no range
      // check on the integer.
      _obj.effect = (UILabel.Effect)((int)LuaScriptMgr.GetNumber(L, 3));
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_effectColor(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name effectColor");
      }
      HUDText _obj = (HUDText)o;
      _obj.effectColor = LuaScriptMgr.GetColor(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_offsetXCurve(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetXCurve");
      }
      HUDText _obj = (HUDText)o;
      // The cast to AnimationCurve throws for any other object type. The offsetYCurve, alphaCurve
      // and scaleCurve setters follow the same pattern.
      _obj.offsetXCurve = (UnityEngine.AnimationCurve)LuaScriptMgr.GetNetObject(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_offsetYCurve(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name offsetYCurve");
      }
      HUDText _obj = (HUDText)o;
      _obj.offsetYCurve = (UnityEngine.AnimationCurve)LuaScriptMgr.GetNetObject(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_alphaCurve(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name alphaCurve");
      }
      HUDText _obj = (HUDText)o;
      _obj.alphaCurve = (UnityEngine.AnimationCurve)LuaScriptMgr.GetNetObject(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_scaleCurve(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name scaleCurve");
      }
      HUDText _obj = (HUDText)o;
      _obj.scaleCurve = (UnityEngine.AnimationCurve)LuaScriptMgr.GetNetObject(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int set_ambigiousFont(System.IntPtr L) {
    try {
      object o = LuaScriptMgr.GetLuaObject(L, 1);
      if (o == null) {
        LuaInterface.LuaDLL.luaL_error(L, "unknown member name ambigiousFont");
      }
      HUDText _obj = (HUDText)o;
      // The target type here is UnityEngine.Object, so any Unity object passes this cast. This is
      // looser than the UIFont and Font casts used for bitmapFont and trueTypeFont.
      _obj.ambigiousFont = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 3);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    return 0;
  }
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static int Add(System.IntPtr L) {
    try {
      // Checks that the stack holds four values. A Lua method call obj:Add(text, value, pos)
      // places the HUDText in slot 1 and the three arguments in slots 2 to 4.
      LuaScriptMgr.CheckArgsCount(L, 4);
      // Unlike the property callbacks, this resolves the instance through the generic
      // GetNetObject<HUDText> rather than GetLuaObject followed by a cast.
      HUDText _obj = LuaScriptMgr.GetNetObject<HUDText>(L, 1);
      // GetVarObject accepts a value of any Lua type, so text is passed on as a plain object and
      // HUDText.Add receives it untyped.
      object text = LuaScriptMgr.GetVarObject(L, 2);
      // The Lua double is narrowed to float, so values beyond float precision lose digits. For
      // example, 0.1 is stored as the nearest float.
      float addValue = (float)LuaScriptMgr.GetNumber(L, 3);
      // Slot 4 is read as a Vector3 and passed to HUDText.Add as the position.
      UnityEngine.Vector3 position = LuaScriptMgr.GetVector3(L, 4);
      _obj.Add(text, addValue, position);
    } catch (System.Exception e) {
      LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
      return 0;
    }
    // Add leaves nothing on the stack, so it reports 0 results to Lua.
    return 0;
  }
}
