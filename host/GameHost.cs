// The start: does the engine's part for the game. It packs a folder of plain .lua scripts into the
// script packages where ResourceManager looks for them, builds the scene object tagged GameApp
// with its components and the UI camera, then runs engine frames.
using System;
using System.IO;
using System.IO.Compression;
using UnityEngine;

public static class GameHost
{
    /// <summary>
    /// Packs each script folder of `scriptsFolder` (CommonLib, LuaScripts, LauncherLuaScripts) into
    /// TotalScripts/<folder>.lua: a zip in the engine stand-in's bundle format, encrypted with the
    /// game's own ResourceManager.TextEncrypt, under Resources/Zip of Application.dataPath. A
    /// "launcher" folder is copied to Resources/launcher.
    /// </summary>
    public static void PackScripts(string scriptsFolder)
    {
        string zipRoot = Path.Combine(Application.dataPath, "Resources", ResourceManager.assertBundleResPrefix);
        Directory.CreateDirectory(zipRoot);
        foreach (string folder in Directory.GetDirectories(scriptsFolder))
        {
            string folderName = Path.GetFileName(folder);
            if (folderName == "launcher")
            {
                string launcherRoot = Path.Combine(Application.dataPath, "Resources", "launcher");
                Directory.CreateDirectory(launcherRoot);
                foreach (string file in Directory.GetFiles(folder))
                {
                    File.Copy(file, Path.Combine(launcherRoot, Path.GetFileName(file)), true);
                }
                continue;
            }
            var stream = new MemoryStream();
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                {
                    string entryName = folderName + "/" + Path.GetRelativePath(folder, file).Replace('\\', '/');
                    using (Stream entry = zip.CreateEntry(entryName).Open())
                    {
                        byte[] content = File.ReadAllBytes(file);
                        entry.Write(content, 0, content.Length);
                    }
                }
            }
            string packageName = ("TotalScripts/" + folderName + ".lua").ToLower() + ResourceManager.assertBundleExtensionName;
            string packagePath = Path.Combine(zipRoot, packageName + ".bytes");
            Directory.CreateDirectory(Path.GetDirectoryName(packagePath));
            File.WriteAllBytes(packagePath, ResourceManager.TextEncrypt(stream.ToArray()));
        }
    }

    /// <summary>
    /// The scene: the UI root tagged UICamera with its child camera UICamera, orthographic as NGUI's UI
    /// camera is, as Global looks them up, a main camera, then the app object with the services that
    /// GameApp's Awake already uses.
    /// </summary>
    public static GameObject BuildScene(bool launcher)
    {
        var uiRoot = new GameObject("UI Root");
        uiRoot.tag = "UICamera";
        uiRoot.AddComponent<UIRoot>();
        var uiCamera = new GameObject("UICamera");
        uiCamera.transform.parent = uiRoot.transform;
        uiCamera.AddComponent<Camera>().orthographic = true;
        uiCamera.AddComponent<UICamera>();

        var mainCamera = new GameObject("Main Camera");
        mainCamera.tag = "MainCamera";
        mainCamera.AddComponent<Camera>();

        var app = new GameObject(launcher ? "LauncherApp" : "GameApp");
        app.tag = launcher ? "LauncherApp" : "GameApp";
        app.AddComponent<ResourceManager>();
        app.AddComponent<WindowManager>();
        app.AddComponent<NetAgent>();
        app.AddComponent<EnviormentManager>();
        if (launcher)
        {
            app.AddComponent<LauncherApp>();
        }
        else
        {
            app.AddComponent<GameApp>();
        }
        return app;
    }

    /// <summary>
    /// Runs frames until a script calls Application.Quit() or `maxFrames` have run; at the limit
    /// the player quits, as a user closing the app would. Returns the number of frames run.
    /// </summary>
    public static int Run(int maxFrames)
    {
        for (int frames = 1; frames <= maxFrames; frames++)
        {
            if (!EngineLoop.Frame())
            {
                return frames;
            }
        }
        Application.Quit();
        return maxFrames;
    }
}
