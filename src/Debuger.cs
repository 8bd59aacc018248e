/*
 * Wraps Unity's logging behind one global switch. Info and warning messages reach the console only
 * while EnableLog is true, and errors are always passed through.
 */
using UnityEngine;

[CustomLuaClass]
public class Debuger
{
    /// <summary>
    /// Off by default, so Log and LogWarning stay silent until something sets it to true.
    /// </summary>
    public static bool EnableLog = false;

    public static void Log(string str, Object go = null)
    {        
        if (EnableLog)
        {
            Debug.Log(str, go);
        }
    }

    public static void LogError(string str, Object go = null)
    {
        Debug.LogError(str, go);
    }

    public static void LogWarning(string str, Object go = null)
    {
        if (EnableLog)
        {
            Debug.LogWarning(str, go);            
        }
    }

    public static void WriteLine(string str)
    {
    }
    public static void DrawLine(params object[] obj)
    {

    }
}
