// Stand-ins for the helper types of iTween's iTweenEvent (not the plug-in): a value given as a vector or a transform, a path given as vectors, transforms or a path name, and a list of indexes.
using UnityEngine;

public class Vector3OrTransform
{
    public static string[] choices = { "Vector3", "Transform" };
    public const int vector3Selected = 0;
    public const int transformSelected = 1;

    public int selected = vector3Selected;
    public Vector3 vector;
    public Transform transform;
}

public class Vector3OrTransformArray
{
    public static string[] choices = { "Vector3", "Transform", "Path" };
    public const int vector3Selected = 0;
    public const int transformSelected = 1;
    public const int iTweenPathSelected = 2;

    public int selected = vector3Selected;
    public Vector3[] vectorArray;
    public Transform[] transformArray;
    public string pathName;
}

public class ArrayIndexes
{
    public int[] indexes;
}
