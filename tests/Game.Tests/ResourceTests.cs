// What ResourceManager answers for bundles under Resources/Zip: loaded at once, queued, or named by an asset within.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using UnityEngine;
using Xunit;

public class ResourceTests
{
    // The bundle `name` as ResourceManager looks for it: each asset a text entry holding its own name.
    private static void Bundle(string name, bool encrypt, params string[] assets)
    {
        string path = Path.Combine(Application.dataPath, "Resources", "Zip", name + ResourceManager.assertBundleExtensionName + ".bytes");
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        var bytes = new MemoryStream();
        using (var zip = new ZipArchive(bytes, ZipArchiveMode.Create, true))
        {
            foreach (string asset in assets)
            {
                using (var entry = new StreamWriter(zip.CreateEntry(asset + ".txt").Open()))
                {
                    entry.Write(asset);
                }
            }
        }
        File.WriteAllBytes(path, encrypt ? ResourceManager.TextEncrypt(bytes.ToArray()) : bytes.ToArray());
    }

    private static string Text(Object obj)
    {
        return obj == null ? "none" : ((TextAsset)obj).text;
    }

    [Fact]
    public void RequestsGetTheirAnswersWhileLoadingAtOnceOrAlongsideAQueuedLoad()
    {
        Bundle("restest/one", false, "one");
        Bundle("restest/two", false, "two");
        Bundle("restest/secret", true, "secret");
        Bundle("restest/pack", false, "pack", "note");
        var files = LuaCallTests.Scripts(
            "function app.start()\n" +
            "  regLuaWrap('ResourceManager')\n" +
            "  local rm = regLuaWrap('Global').resourceManager_s\n" +
            "  rm:RequestResource('restest/pack', 'TextAsset', function(id, name, type, obj) packed = obj end, nil, 0, 'note')\n" +
            "end\n");
        try
        {
            using (var run = new ScriptRun(files))
            {
                ResourceManager rm = Global.resourceManager;
                var answers = new List<string>();
                OnResourceLoadedFunc answer = (id, name, type, obj) => answers.Add(name + ":" + Text(obj));
                run.Frames(10);
                // A Lua request naming an asset within the bundle gets that asset.
                Assert.Equal("note", Text((Object)run["packed"]));

                // An encrypted bundle loaded at once is decrypted.
                Assert.Equal("secret", Text((Object)rm.GetResourceNow("restest/secret", typeof(TextAsset), 0, true)));

                // Bundles loaded at once while their queued loads wait (the second is released
                // meanwhile, and kept unloaded): each request is answered, and releasing again is quiet.
                rm.MAX_AUTO_RELEASE_LIMIT = 0;
                rm.RequestResource("restest/one", typeof(TextAsset), answer);
                run.Frames(1);
                Assert.Equal("one", Text((Object)rm.GetResourceNow("restest/one", typeof(TextAsset))));
                rm.RequestResource("restest/two", typeof(TextAsset), answer);
                run.Frames(3);
                Assert.Equal("two", Text((Object)rm.GetResourceNow("restest/two", typeof(TextAsset))));
                rm.ReleaseResource("restest/two");
                run.Frames(5);
                rm.ReleaseResource("restest/two");
                run.Frames(1);

                // A request that fails while a loading count is active is answered too.
                rm.StartLoadingCount();
                rm.RequestResource("restest/missing", typeof(TextAsset), answer);
                rm.EndLoadingCount();

                Assert.DoesNotContain("Exception", run.Log);
                Assert.Equal(new[] { "restest/one:one", "restest/two:two", "restest/missing:none" }, answers);
            }
        }
        finally
        {
            Directory.Delete(Path.Combine(Application.dataPath, "Resources", "Zip", "restest"), true);
        }
    }
}
