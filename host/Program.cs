// Command line of the start: dotnet run --project host [-- scriptsFolder] [--launcher] [--frames N]
using System;
using System.IO;

public static class Program
{
    public static int Main(string[] args)
    {
        string scriptsFolder = Path.Combine(AppContext.BaseDirectory, "scripts");
        bool launcher = false;
        int maxFrames = 90;
        // Any argument other than --launcher or a --frames with a value becomes the scripts
        // folder, so the last one wins; a trailing --frames lands here too.
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--launcher")
            {
                launcher = true;
            }
            else if (args[i] == "--frames" && i + 1 < args.Length)
            {
                // The pre-increment consumes the value, so "--frames 30" is not read again as a
                // folder; non-numeric input makes int.Parse throw.
                maxFrames = int.Parse(args[++i]);
            }
            else
            {
                scriptsFolder = Path.GetFullPath(args[i]);
            }
        }
        // Packing comes first so the packages are on disk before the app components are added.
        GameHost.PackScripts(scriptsFolder);
        GameHost.BuildScene(launcher);
        int frames = GameHost.Run(maxFrames);
        Console.WriteLine("host: stopped after " + frames + " frames");
        return 0;
    }
}
