// Stand-in for FMOD's listener component (not the plug-in): keeps its plug-in paths and the names of the banks handed to it; loads nothing.
using System.Collections.Generic;
using UnityEngine;

public class FMOD_Listener : MonoBehaviour
{
    public string[] pluginPaths;

    private List<string> loadedBanks = new List<string>();

    public void LoadAssertBundles()
    {
    }

    public void OnResourceLoaded(uint id, string name, System.Type type, Object obj)
    {
    }

    public void OnBankResourceLoaded(uint id, string name, System.Type type, Object obj)
    {
        loadedBanks.Add(name);
    }
}
