// The game's own UI components (tweens, number group, infinite move, frame animation) run through the engine stand-in's frames.
using System;
using System.Buffers.Binary;
using System.IO;
using System.IO.Compression;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// Test fixture that drives the engine loop frame by frame and, on Dispose, destroys every
/// GameObject that FindObjectsOfType returns, so objects left by one test do not leak into the
/// next.
/// </summary>
public sealed class UiScene : IDisposable
{
    public UiScene()
    {
        // One frame first, so the frame time is set before a component starts.
        Frames(1);
    }

    public GameObject Make(string name)
    {
        return new GameObject(name);
    }

    /// <summary>
    /// Runs frames (1/30 s each).
    /// </summary>
    public void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// DestroyImmediate removes each object at once rather than at the end of a frame, because no
    /// further frame runs after the test.
    /// </summary>
    public void Dispose()
    {
        foreach (GameObject obj in UnityEngine.Object.FindObjectsOfType<GameObject>())
        {
            UnityEngine.Object.DestroyImmediate(obj);
        }
    }
}

public class UiTests
{
    /// <summary>
    /// Passes when the absolute difference is at most the tolerance (0.01 by default). The failure
    /// message shows both values, because float steps of 1/30 s seldom land exactly.
    /// </summary>
    private static void Near(float expected, float actual, float tolerance = 0.01f)
    {
        Assert.True(Mathf.Abs(expected - actual) <= tolerance, "expected " + expected + " but was " + actual);
    }

    /// <summary>
    /// Makes a bare marker object whose transform serves only as a position and scale endpoint for
    /// the tweens.
    /// </summary>
    private static Transform Point(UiScene scene, Vector3 pos, Vector3 scale)
    {
        Transform t = scene.Make("point").transform;
        t.position = pos;
        t.localScale = scale;
        return t;
    }

    [Fact]
    public void NumberGroup_LaysOutOneSpritePerDigit()
    {
        using (var scene = new UiScene())
        {
            GameObject go = scene.Make("number");
            NumberGroup group = go.AddComponent<NumberGroup>();
            // Each digit's sprite name is this prefix followed by the digit, so 352 gives Gold_3,
            // Gold_5 and Gold_2.
            group.numberColor = "Gold_";
            group.value = 352;
            scene.Frames(1);

            UISprite[] sprites = go.GetComponentsInChildren<UISprite>();
            Assert.Equal(3, sprites.Length);
            Assert.Equal(new[] { "Gold_3", "Gold_5", "Gold_2" }, Array.ConvertAll(sprites, s => s.spriteName));
            // Centre anchor, gap 25: the digits sit at -25, 0, 25.
            Assert.Equal(new[] { -25f, 0f, 25f }, Array.ConvertAll(sprites, s => s.transform.localPosition.x));

            // No frame runs after this assignment, so the setter must update the sprites itself.
            // The first sprite is reused for the single digit, and the two spare sprites are
            // hidden rather than destroyed.
            group.value = 7;
            Assert.Equal("Gold_7", sprites[0].spriteName);
            Assert.True(sprites[0].gameObject.activeSelf);
            Assert.False(sprites[1].gameObject.activeSelf);
            Assert.False(sprites[2].gameObject.activeSelf);
        }
    }

    [Fact]
    public void Tween_Transform_MovesFromToAndEnds()
    {
        using (var scene = new UiScene())
        {
            Transform from = Point(scene, new Vector3(0f, 0f, 0f), Vector3.one);
            Transform to = Point(scene, new Vector3(30f, 0f, 0f), new Vector3(2f, 2f, 2f));
            Transform next = Point(scene, new Vector3(60f, 0f, 0f), Vector3.one);
            GameObject go = scene.Make("moved");
            Tween_Transform tween = go.AddComponent<Tween_Transform>();

            // A 1 s tween from the first point to the second; at half way the position is 15 and
            // the scale is half of 1 to 2, i.e. 1.5.
            tween.Begin(1f, from, to, next, 0);
            scene.Frames(14);
            // 15 steps of 1/30 s with the linear curve: half way.
            Near(15f, go.transform.position.x, 0.1f);
            Near(1.5f, go.transform.localScale.x, 0.01f);
            Assert.True(tween.enabled);

            // Twenty more frames take the total past 1 s. The tween clamps to the end values (x
            // 30, scale 2) and disables itself.
            scene.Frames(20);
            Near(30f, go.transform.position.x);
            Near(2f, go.transform.localScale.x);
            Assert.False(tween.enabled);
        }
    }

    [Fact]
    public void Tween_Alpha_FadesTheSpriteAndStops()
    {
        using (var scene = new UiScene())
        {
            GameObject go = scene.Make("sprite");
            UISprite sprite = go.AddComponent<UISprite>();
            Tween_Alpha tween = go.AddComponent<Tween_Alpha>();

            // A 0.5 s fade from alpha 1 to 0.2. The 30 frames that follow are a full second, so
            // the fade has finished and the tween is off.
            tween.Begin(0.5f, 1f, 0.2f, 0f, 0);
            scene.Frames(30);
            Near(0.2f, sprite.alpha);
            Assert.False(tween.enabled);

            // With a zero duration the end alpha is applied inside Begin, without waiting for a
            // frame.
            tween.Begin(0f, 1f, 0.6f, 0f, 0);
            Near(0.6f, sprite.alpha);
        }
    }

    [Fact]
    public void Tween_PositionUp_RisesForItsDurationThenHides()
    {
        using (var scene = new UiScene())
        {
            Transform target = Point(scene, new Vector3(5f, 1f, 0f), Vector3.one);
            GameObject go = scene.Make("label");
            Tween_PositionUp up = go.AddComponent<Tween_PositionUp>();
            // Rise of 3 over 2 s from the target at y 1. After 1 s the object is at 1 + 3 × 0.5 =
            // 2.5, and x stays at the target's 5.
            up.height = 3f;
            up.duration = 2f;
            up.SetTarget(target);

            scene.Frames(30);
            // One second of two: half the height.
            Near(5f, go.transform.position.x);
            Near(2.5f, go.transform.position.y, 0.05f);
            Assert.True(go.activeSelf);

            // Ends after the duration (2 s), not after duration squared.
            scene.Frames(35);
            Assert.False(go.activeSelf);
            // The comparison uses Unity's overloaded equality, so a destroyed component compares
            // equal to null; this shows the component removes itself as well as hiding the object.
            Assert.True(go.GetComponent<Tween_PositionUp>() == null);
        }
    }

    [Fact]
    public void Tween_AutoHide_FadesWidgetsThenHides()
    {
        using (var scene = new UiScene())
        {
            GameObject go = scene.Make("panel");
            GameObject child = scene.Make("widget");
            child.transform.parent = go.transform;
            UISprite sprite = child.AddComponent<UISprite>();
            Tween_AutoHide hide = go.AddComponent<Tween_AutoHide>();
            // Adding the component deactivates its own object, so the panel starts hidden until
            // SetActive(true).
            Assert.False(go.activeSelf);

            go.SetActive(true);
            hide.autoHideTime = 1f;
            // 29 frames are about 0.97 s, just under autoHideTime, so no fading has started yet.
            scene.Frames(29);
            Near(1f, sprite.alpha);

            // After 39 frames (about 1.3 s) the fade is well under way, but the panel stays active
            // until it completes.
            scene.Frames(10);
            Assert.True(sprite.alpha < 0.5f);
            Assert.True(go.activeSelf);

            // Hovering restores full alpha; unhovering restarts the countdown, and 62 frames
            // (about 2.07 s) are enough for both the wait and the fade.
            hide.Hover(true);
            Near(1f, sprite.alpha);
            hide.Hover(false);
            scene.Frames(62);
            Assert.False(go.activeSelf);
        }
    }

    [Fact]
    public void Tween_Decay_HP_TrailsTheSlider()
    {
        using (var scene = new UiScene())
        {
            GameObject bar = scene.Make("bar");
            UISlider slider = bar.AddComponent<UISlider>();
            GameObject trail = scene.Make("trail");
            trail.transform.parent = bar.transform;
            UISprite sprite = trail.AddComponent<UISprite>();
            // The trail sprite reads the slider on its parent and eases its draw width towards the
            // slider value.
            trail.AddComponent<Tween_Decay_HP>();

            slider.value = 0.5f;
            scene.Frames(1);
            // Each frame closes 10% of the gap from 1 to 0.5.
            Near(0.95f, sprite.drawRegion.z, 0.001f);
            scene.Frames(100);
            // After 101 frames the gap is 0.5 × 0.9^101, far below the 0.002 tolerance.
            Near(0.5f, sprite.drawRegion.z, 0.002f);
        }
    }

    [Fact]
    public void UIInfiniteMove_DriftsAndWraps()
    {
        using (var scene = new UiScene())
        {
            GameObject go = scene.Make("cloud");
            go.transform.localPosition = new Vector3(10f, 4f, 0f);
            UIInfiniteMove move = go.AddComponent<UIInfiniteMove>();
            // Drift of 30 units/s along x, with the distance travelled wrapping at 20 from the
            // start position of 10.
            move.speedX = 30f;
            move.maxDisX = 20;

            scene.Frames(15);
            // 15 frames at 30 units/s: 15 units.
            Near(25f, go.transform.localPosition.x, 0.05f);
            scene.Frames(15);
            // 30 units wrap at 20: 10.
            Near(20f, go.transform.localPosition.x, 0.05f);
            Near(4f, go.transform.localPosition.y);
        }
    }

    [Fact]
    public void UIAnim_StepsThroughItsFramesAndStops()
    {
        using (var scene = new UiScene())
        {
            GameObject go = scene.Make("anim");
            UISprite sprite = go.AddComponent<UISprite>();
            UIAnim anim = go.AddComponent<UIAnim>();
            anim.spriteNamePrefix = "fx_";
            anim.frameSum = 4;
            anim.timePerFrame = 0.1f;
            // Four frames of 0.1 s, i.e. three engine frames each, played once.
            anim.loop = false;

            scene.Frames(1);
            Assert.Equal("fx_0", sprite.spriteName);
            scene.Frames(6);
            // Seven frames are about 0.23 s, which falls in the third frame (index 2).
            Assert.Equal("fx_2", sprite.spriteName);
            scene.Frames(10);
            // Well past 0.4 s a non-looping animation stays on its last frame and reports it is no
            // longer playing.
            Assert.Equal("fx_3", sprite.spriteName);
            Assert.False(anim.isPlaying);
        }
    }

    [Fact]
    public void UILabelOpenURLOnClick_CallsLuaWithTheUrlUnderTheClick()
    {
        using (var scene = new UiScene())
        {
            LuaScriptMgr mgr = new LuaScriptMgr(false);
            try
            {
                // The Lua handler stores both arguments in globals so the test can read them back
                // through the indexer.
                mgr.lua.DoString("function onurl(go, url) clicked = url; clicked_go = go end");
                GameObject go = scene.Make("link");
                UILabel label = go.AddComponent<UILabel>();
                label.width = 80;
                label.height = 20;
                // Printed "see here": 8 characters over 80 units, "here" from x 0 to 40.
                label.text = "see [url=http://a.b/c]here[/url]";
                UILabelOpenURLOnClick link = go.AddComponent<UILabelOpenURLOnClick>();
                link.funcOnClick = mgr.lua.GetFunction("onurl");
                UIEventListener listener = go.AddComponent<UIEventListener>();
                link.eventLis = listener;
                int plainClicks = 0;
                // Counts clicks that reach the listener, showing that a click on a link is handled
                // by the Lua call instead.
                listener.onClick = g => plainClicks++;
                scene.Frames(1);

                // x 25 lies inside "here" (0 to 40), so the click resolves to the url and calls
                // the Lua function with the GameObject.
                UICamera.lastWorldPosition = new Vector3(25f, 0f, 0f);
                go.SendMessage("OnClick");
                Assert.Equal("http://a.b/c", mgr.lua["clicked"]);
                Assert.Same(go, mgr.lua["clicked_go"]);
                Assert.Equal(0, plainClicks);

                scene.Frames(1);
                mgr.lua.DoString("clicked = nil");
                // x −25 lies in "see ", where there is no url; the click falls through to the
                // listener's onClick once, and clicked stays nil.
                UICamera.lastWorldPosition = new Vector3(-25f, 0f, 0f);
                go.SendMessage("OnClick");
                Assert.Null(mgr.lua["clicked"]);
                Assert.Equal(1, plainClicks);
            }
            finally
            {
                // Runs even when an assertion fails, so the Lua state is always released.
                mgr.lua.Dispose();
            }
        }
    }

    [Fact]
    public void UIDigHole_RequestsTheMaskAndCutsTheHoleIntoACopy()
    {
        // Minimal script set for ScriptRun: a load list naming one script, which returns an empty
        // table.
        var files = new System.Collections.Generic.Dictionary<string, string>
        {
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] = "return {}\n",
        };
        // The package UI/UIGuide/mask as ResourceManager looks for it: a bundle holding mask.png.
        string package = Path.Combine(Application.dataPath, "Resources", "Zip", "ui", "uiguide", "mask.assetbundle.bytes");
        Directory.CreateDirectory(Path.GetDirectoryName(package));
        // The bundle is a zip whose single entry is a blank 64x32 PNG; the test depends on that
        // size.
        using (var zip = new ZipArchive(File.Create(package), ZipArchiveMode.Create))
        using (var entry = zip.CreateEntry("mask.png").Open())
        {
            byte[] png = new Texture2D(64, 32).EncodeToPNG();
            entry.Write(png, 0, png.Length);
        }
        using (var run = new ScriptRun(files))
        {
            // Two frames let the script run finish starting before the guide widget is made.
            run.Frames(2);
            GameObject go = new GameObject("guide");
            UITexture tex = go.AddComponent<UITexture>();
            tex.width = 128;
            tex.height = 64;

            // The mask is not loaded yet: the hole waits for ResourceManager to load it from the
            // package, then is cut into a copy of the image's size (its pixels are blank).
            UIDigHole.DigHole(tex, 60, 30, 20, 10);
            Assert.Null(tex.mainTexture);
            run.Frames(10);
            // Once loaded, the mask is available synchronously, and its size matches the PNG
            // written into the package.
            Texture2D mask = (Texture2D)Global.resourceManager.GetResourceNow("UI/UIGuide/mask", typeof(Texture2D));
            Assert.Equal(64, mask.width);
            Assert.Equal(32, mask.height);
            Assert.Equal(64, tex.mainTexture.width);
            Assert.NotSame(mask, tex.mainTexture);

            // With a half-dark mask, the next hole is cut at once.
            Color[] black = new Color[64 * 32];
            for (int i = 0; i < black.Length; i++)
            {
                black[i] = new Color(0f, 0f, 0f, 0.8f);
            }
            mask.SetPixels(black);
            UIDigHole.DigHole(tex, 60, 30, 20, 10);
            Texture2D cut = tex.mainTexture as Texture2D;
            Assert.NotNull(cut);
            Assert.NotSame(mask, cut);
            // Widget 128x64 over a 64x32 mask: the 20x10 hole centred at (60,30) becomes 10x5
            // pixels from (25,13).
            Assert.Equal(0f, cut.GetPixel(25, 13).a);
            Assert.Equal(0f, cut.GetPixel(34, 17).a);
            // Each neighbouring pixel just outside the four edges of the hole keeps the mask's
            // alpha, so the hole has no extra pixel on any side.
            Near(0.8f, cut.GetPixel(24, 13).a);
            Near(0.8f, cut.GetPixel(35, 13).a);
            Near(0.8f, cut.GetPixel(25, 18).a);
            Near(0.8f, cut.GetPixel(25, 12).a);
        }
        File.Delete(package);
    }

    [Fact]
    public void CaptureCameraTex_WritesTheCameraTextureAsAPng()
    {
        using (var scene = new UiScene())
        {
            GameObject go = scene.Make("capture");
            // The camera renders into a 40x20 texture; those are the sizes the PNG header must
            // carry.
            go.AddComponent<Camera>().targetTexture = new RenderTexture(40, 20, 24);
            go.AddComponent<CaptureCameraTex>();

            // Off Windows "C:/capture.png" names capture.png in a folder "C:" of the working folder.
            Directory.CreateDirectory("C:");
            go.SendMessage("Capture");
            byte[] png = File.ReadAllBytes("C:/capture.png");
            Directory.Delete("C:", true);
            // The first four bytes are the PNG signature. After the 8‑byte signature, the 4‑byte
            // chunk length and "IHDR", the width is at offset 16 and the height at offset 20, both
            // big-endian.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png[0..4]);
            Assert.Equal(40, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)));
            Assert.Equal(20, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)));
        }
    }
}
