// The start path: encrypted script packages -> load list -> main.lua hooks called from the frames.
using System.Collections.Generic;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Redefines debug.logerror so errors are counted in Lua globals. It loads from CommonLib,
    /// ahead of the scripts list.
    /// </summary>
    private const string ErrorHandler =
        "function debug.logerror(m) errors = (errors or 0) + 1; last_error = tostring(m); return m end\n";

    /// <summary>
    /// main.lua is `body` between a hook table with every hook (a hook left out would fail on each
    /// call, as a missing update does) and its return.
    /// </summary>
    private static Dictionary<string, string> Scripts(string loadList, string body)
    {
        // CommonLib lists only lib.lua, which sets lib_loaded; loadList becomes the LuaScripts
        // load list.
        return new Dictionary<string, string>
        {
            ["CommonLib/LuaScriptLoadList"] = "CommonLib/lib.lua\n",
            ["CommonLib/lib.lua"] = ErrorHandler + "lib_loaded = true\n",
            ["LuaScripts/LuaScriptLoadList"] = loadList,
            ["LuaScripts/main.lua"] =
                "local function none() end\n" +
                "local app = { awake = none, start = none, update = none, late_update = none,\n" +
                "  fixed_update = none, destroy = none, onApplicationQuit = none }\n" +
                body + "return app\n",
        };
    }

    [Fact]
    public void PackagesRunInOrderAndHooksFollowTheFrames()
    {
        // The list contains a blank line and a name padded with spaces, and both must load without
        // error. first.lua reads lib_loaded, so order is 'common first' only if CommonLib ran
        // earlier.
        var files = Scripts("LuaScripts/first.lua\n\n  LuaScripts/main.lua  \n",
            "local helper = require('helper')\n" +
            "awakes, starts, updates, lates, fixeds = 0, 0, 0, 0, 0\n" +
            "function app.awake() awakes = awakes + 1; order_at_awake = order end\n" +
            "function app.start() starts = starts + 1; helped = helper.twice(21) end\n" +
            "function app.update() updates = updates + 1 end\n" +
            "function app.late_update() lates = lates + 1 end\n" +
            "function app.fixed_update() fixeds = fixeds + 1; return fixeds < 3 end\n" +
            "function app.destroy() destroyed = quit and 'after quit' end\n" +
            "function app.onApplicationQuit() quit = true end\n");
        files["LuaScripts/first.lua"] = "order = lib_loaded and 'common first' or 'wrong order'\n";
        // helper.lua is not in the load list; main reaches it through require('helper').
        files["LuaScripts/helper.lua"] = "return { twice = function(x) return x * 2 end }\n";
        using (var run = new ScriptRun(files))
        {
            // Runs the host loop. Afterwards awake and start have each run once, and fixed_update
            // has stopped at 3 once it returned false. destroy saw quit already set, so
            // onApplicationQuit ran first.
            GameHost.Run(20);

            Assert.Equal("common first", run["order_at_awake"]);
            Assert.Equal(1.0, run["awakes"]);
            Assert.Equal(1.0, run["starts"]);
            Assert.Equal(42.0, run["helped"]);
            Assert.True((double)run["updates"] > 5);
            Assert.True((double)run["lates"] >= (double)run["updates"]);
            Assert.Equal(3.0, run["fixeds"]);
            Assert.Null(run["errors"]);
            Assert.Equal(true, run["quit"]);
            Assert.Equal("after quit", run["destroyed"]);
        }
    }

    [Fact]
    public void ScriptsThatFailToLoadAreLogged()
    {
        // bad.lua's syntax error must be logged with LUA_ERRSYNTAX, and main.lua must still load
        // and run its update hook.
        var files = Scripts("LuaScripts/bad.lua\nLuaScripts/main.lua\n",
            "updates = 0\nfunction app.update() updates = updates + 1 end\n");
        files["LuaScripts/bad.lua"] = "this is not lua (\n";
        using (var run = new ScriptRun(files))
        {
            run.Frames(10);
            Assert.Contains("error: [LuaScripts/bad.lua] loadbuffer failed. LUA_ERRSYNTAX", run.Log);
            Assert.True((double)run["updates"] > 0);
        }

        // A listed file that does not exist must be logged; in this run the awake hook is never
        // seen to run.
        files = Scripts("LuaScripts/missing.lua\nLuaScripts/main.lua\n",
            "function app.awake() awoke = true end\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(10);
            Assert.Contains("error: file[LuaScripts/missing.lua] not found, load failed.", run.Log);
            Assert.Null(run["awoke"]);
        }
    }

    [Fact]
    public void ErrorInAHookIsReportedAndTheFramesGoOn()
    {
        // update raises an error on its second call. The handler must count it once, and later
        // frames must keep calling update past 3.
        var files = Scripts("LuaScripts/main.lua\n",
            "updates = 0\n" +
            "function app.update() updates = updates + 1; if updates == 2 then error('boom') end end\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(12);
            Assert.Equal(1.0, run["errors"]);
            Assert.Contains("boom", (string)run["last_error"]);
            Assert.True((double)run["updates"] > 3);
        }
    }
}
