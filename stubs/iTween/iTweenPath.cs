// Stand-in for iTween's iTweenPath (not the plug-in): a named list of path nodes; its fields are static, as iTweenPathWrap reads them.
using System.Collections.Generic;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
    public static string pathName = "";
    public static Color pathColor = Color.white;
    public static List<Vector3> nodes = new List<Vector3>();
    public static int nodeCount;
    public static Dictionary<string, iTweenPath> paths = new Dictionary<string, iTweenPath>();
    public static bool initialized;
    public static string initialName = "";

    void OnEnable()
    {
        paths[pathName] = this;
    }

    /// <summary>
    /// The nodes of the path registered under requestedName, or null when there is none.
    /// </summary>
    public static Vector3[] GetPath(string requestedName)
    {
        if (paths.ContainsKey(requestedName))
        {
            return nodes.ToArray();
        }
        return null;
    }
}
