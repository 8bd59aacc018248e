// Scripts reach the components on scene objects: go:GetComponent / go:AddComponent by name or type.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Runs one Lua script that finds scene objects, reaches their components by name or by class type
/// and sets values on them, then checks the results from C#. The camera and sprite are added after
/// ScriptRun is built but before any frame runs, so app.start can find them. GetComponent with an
/// unknown name must give nil without an error being logged.
/// </summary>
public class ComponentTests
{
    [Fact]
    public void ScriptsGetAndAddComponentsAndDriveThem()
    {
        var files = new Dictionary<string, string>
        {
            ["CommonLib/LuaScriptLoadList"] = "CommonLib/lib.lua\n",
            ["CommonLib/lib.lua"] =
                "function debug.logerror(m) errors = (errors or 0) + 1; last_error = tostring(m); return m end\n",
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] =
                "local function none() end\n" +
                "local app = { awake = none, start = none, update = none, late_update = none,\n" +
                "  fixed_update = none, destroy = none, onApplicationQuit = none }\n" +
                "function app.start()\n" +
                "  local GameObject = regLuaWrap('GameObject')\n" +
                "  regLuaWrap('Transform'); regLuaWrap('UISprite'); regLuaWrap('Tween_Alpha')\n" +
                "  local hero = GameObject.New('hero')\n" +
                "  hero.transform.position = { x = 0, y = 0, z = 10 }\n" +
                "  local cam = GameObject.Find('Main Camera'):GetComponent(regLuaWrap('MobileSimpleRpgCamera').GetClassType())\n" +
                "  cam.target = hero.transform\n" +
                "  cam.distance = 5\n" +
                "  local go = GameObject.Find('Sprite')\n" +
                "  go:GetComponent('UISprite').spriteName = 'icon'\n" +
                "  go:AddComponent('Tween_Alpha'):Begin(1, 1, 0, 0, 0)\n" +
                "  missing = go:GetComponent('NoSuchType')\n" +
                "  after = true\n" +
                "end\n" +
                "return app\n",
        };
        using (var run = new ScriptRun(files))
        {
            // Added from C# so that the script has to reach it through GetComponent with the
            // wrap's class type.
            MobileSimpleRpgCamera cam = GameObject.Find("Main Camera").AddComponent<MobileSimpleRpgCamera>();
            UISprite sprite = new GameObject("Sprite").AddComponent<UISprite>();
            // The alpha is read between the two runs to show that the tween passes through values
            // between its ends before it finishes at 0.
            run.Frames(15);
            float midway = sprite.alpha;
            run.Frames(60);

            Assert.Null(run["errors"]);
            Assert.Null(run["missing"]);
            Assert.Equal(true, run["after"]);
            Assert.Equal("icon", sprite.spriteName);
            Assert.InRange(midway, 0.01f, 0.99f);
            Assert.Equal(0f, sprite.alpha);
            Assert.Same(GameObject.Find("hero").transform, cam.target);
            Assert.Equal(5f, cam.distance);
            // The expected distance from this pivot is sqrt(25 + 0.25), about 5.025, compared to
            // three decimal places.
            Vector3 pivot = cam.target.position + new Vector3(0, 1, 1);
            Assert.Equal(Mathf.Sqrt(5 * 5 + 0.5f * 0.5f), Vector3.Distance(cam.transform.position, pivot), 3);
        }
    }
}
