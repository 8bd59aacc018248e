// Binding: scripts reach wraps by name (regLuaWrap, loadWrapFunction, loadWrapField -> LuaBinder.BindByName).
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Runs small Lua scripts through ScriptRun, runs ten frames and reads the globals they set.
/// Scripts puts the caller's lines into app.start. One test binds wraps by name and uses them on
/// scene objects. The other checks that an unknown name is logged, yields nil and lets the script
/// go on. lib.lua makes debug.logerror count into the global errors, so a null errors means no
/// error was reported.
/// </summary>
public class BinderTests
{
    /// <summary>
    /// LuaScriptLoadList files name the scripts to load, and every app callback but start is empty.
    /// The start text must end with a newline, because the closing end is appended right after it.
    /// </summary>
    private static Dictionary<string, string> Scripts(string start)
    {
        return new Dictionary<string, string>
        {
            ["CommonLib/LuaScriptLoadList"] = "CommonLib/lib.lua\n",
            ["CommonLib/lib.lua"] =
                "function debug.logerror(m) errors = (errors or 0) + 1; last_error = tostring(m); return m end\n",
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] =
                "local function none() end\n" +
                "local app = { awake = none, start = none, update = none, late_update = none,\n" +
                "  fixed_update = none, destroy = none, onApplicationQuit = none }\n" +
                "function app.start()\n" + start + "end\n" +
                "return app\n",
        };
    }

    [Fact]
    public void ScriptsBindTypesByNameAndUseThem()
    {
        // pos packs the coordinates as digits: 1, 2, 3 gives 1 + 20 + 300 = 321, so a swapped axis
        // would show. The two-argument pcall of New is expected to fail, and its message is kept
        // as new_error.
        var files = Scripts(
            "  local GameObject = regLuaWrap('GameObject')\n" +
            "  GameObject.New('hero')\n" +
            "  local found = loadWrapFunction('GameObject', 'Find')('hero')\n" +
            "  found_name = found.name\n" +
            "  loadWrapField('Transform')\n" +
            "  found.transform.position = { x = 1, y = 2, z = 3 }\n" +
            "  local p = found.transform.position\n" +
            "  pos = p.x + 10 * p.y + 100 * p.z\n" +
            "  space_self = loadWrapField('Space', 'Self')\n" +
            "  label_type = regLuaWrap('UILabel').GetClassType()\n" +
            "  stat_type = regLuaWrap('InvStat').GetClassType()\n" +
            "  again = regLuaWrap('GameObject').New('second').name\n" +
            "  local ok, err = pcall(GameObject.New, 'a', 'b')\n" +
            "  new_error = err\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(10);

            Assert.Null(run["errors"]);
            Assert.Equal("hero", run["found_name"]);
            Assert.Equal(321.0, run["pos"]);
            Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("hero").transform.position);
            // Enum values reach Lua as numbers, hence the cast through int to double.
            Assert.Equal((double)(int)Space.Self, run["space_self"]);
            Assert.Equal(typeof(UILabel), run["label_type"]);
            Assert.Equal(typeof(InvStat), run["stat_type"]);
            Assert.Equal("second", run["again"]);
            Assert.Contains("invalid arguments to method: UnityEngine.GameObject.New", (string)run["new_error"]);
        }
    }

    [Fact]
    public void AnUnknownNameIsLoggedAndTheScriptGoesOn()
    {
        var files = Scripts(
            "  unknown = regLuaWrap('NoSuchType')\n" +
            "  after = true\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(10);

            Assert.Contains("error: wrapFile[NoSuchType] not found !", run.Log);
            Assert.Null(run["unknown"]);
            Assert.Equal(true, run["after"]);
            Assert.Null(run["errors"]);
        }
    }
}
