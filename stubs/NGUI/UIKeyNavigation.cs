// Stand-in for NGUI's UIKeyNavigation (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIKeyNavigation : MonoBehaviour
{
    /// <summary>
    /// Only stores values. Every Get method returns null, and OnNavigate and OnKey do nothing,
    /// unlike NGUI's key navigation.
    /// </summary>
    public enum Constraint
    {
    }

    public static BetterList<UIKeyNavigation> list = new BetterList<UIKeyNavigation>();
    public UIKeyNavigation.Constraint constraint;
    public GameObject onUp;
    public GameObject onDown;
    public GameObject onLeft;
    public GameObject onRight;
    public GameObject onClick;
    public GameObject onTab;
    public bool startsSelected;
    public static UIKeyNavigation current { get; private set; }
    public bool isColliderEnabled { get; protected set; }
    public GameObject GetLeft() { return default(GameObject); }
    public GameObject GetRight() { return default(GameObject); }
    public GameObject GetUp() { return default(GameObject); }
    public GameObject GetDown() { return default(GameObject); }
    public GameObject Get(Vector3 p0, float p1, float p2) { return default(GameObject); }
    public void OnNavigate(KeyCode p0) { }
    public void OnKey(KeyCode p0) { }
}

