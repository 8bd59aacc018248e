// Test harness: runs a script set through the program's start (GameHost) and keeps what was logged.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class ScriptRun : IDisposable
{
    private readonly StringWriter log = new StringWriter();
    private readonly TextWriter oldOut = Console.Out;

    /// <summary>
    /// `files` maps a path under the scripts folder ("LuaScripts/main.lua") to its text. CommonLib
    /// gets an empty load list when the caller gives none.
    /// </summary>
    public ScriptRun(Dictionary<string, string> files, bool launcher = false)
    {
        string folder = Path.Combine(Path.GetTempPath(), "scriptrun-" + Guid.NewGuid().ToString("N"));
        if (!files.ContainsKey("CommonLib/LuaScriptLoadList"))
        {
            files["CommonLib/LuaScriptLoadList"] = "";
        }
        foreach (var file in files)
        {
            string path = Path.Combine(folder, file.Key);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, file.Value);
        }
        Console.SetOut(log);
        GameHost.PackScripts(folder);
        App = GameHost.BuildScene(launcher);
    }

    public GameObject App { get; private set; }

    public string Log
    {
        get { return log.ToString(); }
    }

    public void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            EngineLoop.Frame();
        }
    }

    public object this[string luaGlobal]
    {
        get { return Global.lua[luaGlobal]; }
    }

    public void Dispose()
    {
        foreach (GameObject obj in UnityEngine.Object.FindObjectsOfType<GameObject>())
        {
            UnityEngine.Object.DestroyImmediate(obj);
        }
        Global.Reset();
        Application.CancelQuit();
        Console.SetOut(oldOut);
    }
}
