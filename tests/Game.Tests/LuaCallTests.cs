// What scripts' calls reach: bundles requested from Lua, methods called from C#, a closed Lua state.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaCallTests
{
    /// <summary>
    /// Builds the two files a ScriptRun loads: a load list naming main.lua, and a main.lua whose
    /// app table gives every hook an empty function. The body is spliced in before `return app`, so
    /// it can replace a hook such as app.start or define globals. ResourceTests reuses it.
    /// </summary>
    internal static Dictionary<string, string> Scripts(string body)
    {
        return new Dictionary<string, string>
        {
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] =
                "local function none() end\n" +
                "local app = { awake = none, start = none, update = none, late_update = none,\n" +
                "  fixed_update = none, destroy = none, onApplicationQuit = none }\n" +
                body + "return app\n",
        };
    }

    [Fact]
    public void BundlesRequestedFromLuaInTheSameFrameGetTheirOwnAnswers()
    {
        // Both requests leave the start hook in the same frame, with ids 1 and 2. The shared
        // callback stores each answer under globals named by its id (bundle1, err1, bundle2,
        // err2), so an answer delivered under the wrong id shows up as the wrong bundle or error.
        var files = Scripts(
            "local function answer(id, name, bundle, err) _G['bundle' .. id] = bundle; _G['err' .. id] = err end\n" +
            "function app.start()\n" +
            "  regLuaWrap('ResourceManager')\n" +
            "  local rm = regLuaWrap('Global').resourceManager_s\n" +
            "  rm:ReqWWWLoadBundle(1, 'bundles/Missing', answer)\n" +
            "  rm:ReqWWWLoadBundle(2, 'bundles/Cached', answer)\n" +
            "end\n");
        using (var run = new ScriptRun(files))
        {
            // The cache folder under the persistent data path has capitals on every platform.
            string folder = Global.resourceManager.CacheAssetPath + "bundles";
            Directory.CreateDirectory(folder);
            try
            {
                // The cached bundle is a zip with a single entry, note.txt. The last assertion
                // loads "note" as a TextAsset, so the asset name is the entry name without its
                // extension.
                using (var zip = ZipFile.Open(Path.Combine(folder, "Cached" + ResourceManager.assertBundleExtensionName), ZipArchiveMode.Create))
                using (var entry = new StreamWriter(zip.CreateEntry("note.txt").Open()))
                {
                    entry.Write("cached");
                }
                // The frames run inside the try block, so both requests are served while the
                // cached file exists. The finally block removes the folder even if a frame throws.
                run.Frames(10);
            }
            finally
            {
                Directory.Delete(folder, true);
            }

            Assert.Null(run["bundle1"]);
            Assert.Contains("bundles/Missing", (string)run["err1"]);
            Assert.Null(run["err2"]);
            Assert.Equal("cached", ((TextAsset)((AssetBundle)run["bundle2"]).Load("note", typeof(TextAsset))).text);
        }
    }

    [Fact]
    public void AMethodCalledWithAVector2GetsItsSelfAndTheVector()
    {
        var files = Scripts(
            "pad = { name = 'pad' }\n" +
            "function pad:moved(v) moved_self = self.name; moved_x, moved_y = v.x, v.y end\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(10);
            // The function is looked up by its "pad:moved" name. The assertions require that self
            // arrives as the pad table and that the Vector2 arrives with x and y readable as Lua
            // numbers, which come back as the doubles 3.0 and 4.0.
            Global.lua.CallMethod(Global.lua.GetFunction("pad:moved"), new Vector2(3, 4));

            Assert.Equal("pad", run["moved_self"]);
            Assert.Equal(3.0, run["moved_x"]);
            Assert.Equal(4.0, run["moved_y"]);
        }
    }

    [Fact]
    public void AMethodCalledWithNoArgumentsGetsItsSelf()
    {
        var files = Scripts(
            "pad = { name = 'pad' }\n" +
            "function pad:tapped() tapped_self = self.name end\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(10);
            Global.lua.CallMethod(Global.lua.GetFunction("pad:tapped"));

            Assert.Equal("pad", run["tapped_self"]);
        }
    }

    [Fact]
    public void AFailedCallLuaMethodLeavesTheStackAsItFoundIt()
    {
        var files = Scripts("function boom() error('boom') end\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(10);
            IntPtr L = Global.lua.L;
            // The stack top is recorded before calling a function that raises an error. Afterwards
            // it must be the same value, so neither the error message nor the function may be left
            // on the stack.
            int top = LuaDLL.lua_gettop(L);
            LuaState.CallLuaMethod(L, Global.lua.GetFunction("boom").GetReference(), 0);

            Assert.Equal(top, LuaDLL.lua_gettop(L));
        }
    }

    [Fact]
    public void AFunctionOfAClosedStateLeavesTheNextStateAlone()
    {
        var old = new LuaState();
        old.DoString("function f() end");
        LuaFunction f = old.GetFunction("f");
        old.Close();
        // The new state may take the closed one's address and its first free reference.
        var state = new LuaState();
        state.DoString("function g() return 'g' end");
        LuaFunction g = state.GetFunction("g");
        // f is disposed only after its own state is closed and a new one is open. g must still
        // return "g" afterwards, so disposing f must not release anything g depends on in the new
        // state.
        f.Dispose();

        Assert.Equal(new object[] { "g" }, g.Call());
        state.Close();
    }
}
