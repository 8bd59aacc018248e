// The start path's own services and helpers, reached from Lua through their wraps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

public class RestTests
{
    /// <summary>
    /// main.lua runs `body` in its start hook (after GameApp registered the window enums); pcall
    /// failures there land in the global start_error.
    /// </summary>
    private static Dictionary<string, string> Scripts(string body)
    {
        return new Dictionary<string, string>
        {
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] =
                "local app = {}\n" +
                "function app.start()\n" +
                "  local ok, err = pcall(function()\n" + body + "\n  end)\n" +
                "  if not ok then start_error = tostring(err) end\n" +
                "end\n" +
                "return app\n",
        };
    }

    /// <summary>
    /// Registers wraps the way LuaBinder will, on the game's Lua state, before the scripts run.
    /// </summary>
    private static void Register(params Action<IntPtr>[] wraps)
    {
        foreach (Action<IntPtr> wrap in wraps)
        {
            wrap(Global.lua.L);
        }
    }

    private static void Started(ScriptRun run)
    {
        run.Frames(5);
        Assert.Null(run["start_error"]);
    }

    [Fact]
    public void RandomHelpersKeepTheirRanges()
    {
        using (var run = new ScriptRun(Scripts(
            "lo, hi = 100, -100\n" +
            "for i = 1, 2000 do\n" +
            "  local r = GameRandom.RandonMinAndMax_s(3, 7)\n" +
            "  if r < lo then lo = r end\n" +
            "  if r > hi then hi = r end\n" +
            "end\n" +
            "p1000_none, p1000_all, p100_none, p100_all, coins = 0, 0, 0, 0, 0\n" +
            "for i = 1, 20000 do\n" +
            "  if GameRandom.Probability1000_s(0) then p1000_none = p1000_none + 1 end\n" +
            "  if GameRandom.Probability1000_s(1000) then p1000_all = p1000_all + 1 end\n" +
            "end\n" +
            "for i = 1, 500 do\n" +
            "  if GameRandom.Probability100_s(0) then p100_none = p100_none + 1 end\n" +
            "  if GameRandom.Probability100_s(100) then p100_all = p100_all + 1 end\n" +
            "  if GameRandom.TrueOrFlase_s() then coins = coins + 1 end\n" +
            "end\n")))
        {
            Register(GameRandomWrap.__Register__);
            Started(run);

            Assert.Equal(3.0, run["lo"]);
            Assert.Equal(6.0, run["hi"]);
            Assert.Equal(0.0, run["p1000_none"]);
            Assert.Equal(20000.0, run["p1000_all"]);
            Assert.Equal(0.0, run["p100_none"]);
            Assert.Equal(500.0, run["p100_all"]);
            double coins = (double)run["coins"];
            Assert.InRange(coins, 150, 350);
        }
    }
}
