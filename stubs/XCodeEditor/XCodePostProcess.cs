// Stand-in for XUPorter's post-build hook (not the plug-in): its log goes to the engine's Debug log.
using UnityEngine;

public class XCodePostProcess
{
    public static void Log(string message)
    {
        Debug.Log(message);
    }
}
