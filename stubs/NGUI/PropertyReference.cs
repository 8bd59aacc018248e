// Stand-in for NGUI's PropertyReference (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class PropertyReference
{
    public Component target;
    public string name;
    public bool isValid { get; protected set; }
    public bool isEnabled { get; protected set; }
    public PropertyReference() { }
    /// <summary>
    /// Both arguments are ignored here, so target and name stay null; NGUI's constructor stores
    /// them.
    /// </summary>
    public PropertyReference(Component p0, string p1) { }
    public System.Type GetPropertyType() { return default(System.Type); }
    public bool Set(object p0) { return default(bool); }
    public void Set(Component p0, string p1) { }
    public void Clear() { }
    public void Reset() { }
    public object Get() { return default(object); }
    public static bool Convert(System.Type p0, System.Type p1) { return default(bool); }
    public static bool Convert(object p0, System.Type p1) { return default(bool); }
    public static bool Convert(ref System.Object p0, System.Type p1, System.Type p2) { return default(bool); }
}

