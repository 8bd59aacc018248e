// Input runs through the engine's frames: joystick -> Lua globals, screen press -> Lua,
// the cameras and the movers.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives input components through engine frames and checks what reaches Lua globals or transforms.
/// Touches are injected by writing Input's private static touch list through reflection, filled
/// with boxed Touch values. Each test that injects touches empties that list in finally, because
/// the list is static and outlives the test. Script-backed tests build main.lua with Scripts, wrap
/// it in a ScriptRun and wait in Ready until the start hook has set ready. The camera and mover
/// tests skip Lua and step EngineLoop.Frame directly, comparing vectors with Near.
/// </summary>
public class InputTests
{
    // The engine stand-in holds touches as its own state; tests feed it the way a device would.
    private static void Touches(params Touch[] touches)
    {
        // Gets Input's private static touch list, clears it and refills it, so each call replaces
        // the whole set of fingers. A call with no arguments leaves no finger down.
        var list = (List<Touch>)typeof(Input).GetField("s_Touches", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        list.Clear();
        list.AddRange(touches);
    }

    private static Touch Finger(int id, float x, float y, TouchPhase phase)
    {
        // Touch is a struct, so it is boxed first: SetValue then writes into this one boxed copy,
        // and the final cast unboxes the filled value. Writing fields of an unboxed local through
        // reflection would change a temporary copy and leave the touch empty.
        object touch = new Touch();
        Set(touch, "m_FingerId", id);
        Set(touch, "m_Position", new Vector2(x, y));
        Set(touch, "m_Phase", phase);
        // Every injected finger reports a tap count of 1.
        Set(touch, "m_TapCount", 1);
        return (Touch)touch;
    }

    private static void Set(object boxed, string field, object value)
    {
        // Writes a private instance field of Touch by name. The target must be a boxed Touch for
        // the write to stick.
        typeof(Touch).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(boxed, value);
    }

    // main.lua: `main` at load, then `start` in the start hook.
    private static Dictionary<string, string> Scripts(string main, string start = "")
    {
        // The main code runs as the file loads, before the hook table is built. The start code is
        // spliced into the start hook ahead of ready = true, so ready is set only if that code
        // finished without raising an error. Every other hook is an empty function.
        return new Dictionary<string, string>
        {
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] = main +
                "local function none() end\n" +
                "return { awake = none, update = none, late_update = none, fixed_update = none, destroy = none,\n" +
                "  onApplicationQuit = none, start = function()\n" + start + "ready = true\nend }\n",
        };
    }

    // Runs frames until the start hook has run.
    private static void Ready(ScriptRun run)
    {
        // Waits at most 100 frames; run["ready"] stays null until the start hook has finished.
        for (int i = 0; i < 100 && run["ready"] == null; i++)
        {
            run.Frames(1);
        }
        // The Lua global comes back as an object, hence Equals with a boxed true. The log is
        // passed as the failure message, so a script error shows up in the test output.
        Assert.True(Equals(true, run["ready"]), run.Log);
    }

    private static void Near(Vector3 expected, Vector3 actual)
    {
        // Vectors count as equal when their difference is shorter than 1e-3, which absorbs float
        // error from rotations.
        Assert.True((expected - actual).magnitude < 1e-3f, "expected " + expected + ", got " + actual);
    }

    [Fact]
    public void JoystickMovesReachTheLuaGlobals()
    {
        var files = Scripts(
            "function On_JoystickMove(angle, x, y) moves = (moves or 0) + 1; angle_, x_, y_ = angle, x, y end\n" +
            "function On_JoystickMoveEnd() move_end = true end\n" +
            "function On_JoystickMoveCenter(x, y) end\n" +
            "function On_JoystickTouchStart() touch_start = true end\n" +
            "function On_JoystickTouchUp() touch_up = true end\n");
        using (var run = new ScriptRun(files))
        {
            try
            {
                Ready(run);
                // The joystick and PlayerControlor share one GameObject; the stick's position
                // offset is where the centre touch is placed.
                var pad = new GameObject("Joystick");
                EasyJoystick stick = pad.AddComponent<EasyJoystick>();
                pad.AddComponent<PlayerControlor>();
                Vector2 centre = stick.JoystickPositionOffset;
                // One frame passes with no touches before the first finger goes down.
                run.Frames(1);

                // A finger beginning on the centre fires the touch-start handler, but the next
                // assert requires that no move has been reported yet.
                Touches(Finger(0, centre.x, centre.y, TouchPhase.Began));
                run.Frames(1);
                Assert.True(Equals(true, run["touch_start"]), run.Log);
                Assert.Null(run["moves"]);

                // Pushed fully to the right: heading 90 degrees, axis (1, 0).
                Touches(Finger(0, centre.x + stick.ZoneRadius * 2, centre.y, TouchPhase.Moved));
                // The finger is two zone radii to the right, yet the axis must be exactly (1, 0):
                // the reported axis is capped at length 1. Straight right gives a heading of 90
                // degrees.
                run.Frames(1);
                Assert.Equal(1.0, run["moves"]);
                Assert.Equal(90.0, (double)run["angle_"], 3);
                Assert.Equal(1.0, (double)run["x_"], 3);
                Assert.Equal(0.0, (double)run["y_"], 3);

                // Lifting the finger, here one radius above the centre, must fire both the
                // touch-up and the move-end handlers.
                Touches(Finger(0, centre.x, centre.y + stick.ZoneRadius, TouchPhase.Ended));
                run.Frames(1);
                Assert.Equal(true, run["touch_up"]);
                Assert.Equal(true, run["move_end"]);
            }
            finally
            {
                // Empties the static touch list even after a failed assert, so later tests start
                // with no fingers down.
                Touches();
            }
        }
    }

    [Fact]
    public void TouchReachesTheLuaHandlerAScriptRegisteredWithPlayerTouch()
    {
        // The start code registers on_touch on the PlayerTouch instance twice, for the began and
        // clicked types, on the full-screen layer with -1. kinds collects each event type as text
        // followed by a comma.
        var files = Scripts(
            "function on_touch(kind, pos, down, count, obj, point) kinds = (kinds or '') .. tostring(kind) .. ','; tx, ty, n = pos.x, pos.y, count end\n",
            "local touch = regLuaWrap('PlayerTouch').Instance()\n" +
            "local fullScreen = regLuaWrap('EPlayerTouchExtraLayer').ptelFullScreen\n" +
            "touch:AddTouchEventHandler(EPlayerTouchEventType.ptetBegan, fullScreen, -1, on_touch)\n" +
            "touch:AddTouchEventHandler(EPlayerTouchEventType.ptetClicked, fullScreen, -1, on_touch)\n");
        using (var run = new ScriptRun(files))
        {
            try
            {
                Ready(run);
                // Three frames: the finger goes down, the same finger ends on the same spot, then
                // no touches at all.
                Touches(Finger(0, Screen.width * 0.5f, Screen.height * 0.25f, TouchPhase.Began));
                run.Frames(1);
                Touches(Finger(0, Screen.width * 0.5f, Screen.height * 0.25f, TouchPhase.Ended));
                run.Frames(1);
                Touches();
                run.Frames(1);

                // A release with no move in between arrives as a click; positions are in design units.
                Assert.Equal((int)EPlayerTouchEventType.ptetBegan + "," + (int)EPlayerTouchEventType.ptetClicked + ",", run["kinds"]);
                // The design width must differ from the device width, or the checks below could
                // not tell design units from pixels. A finger at half the screen width must arrive
                // as 0.5 × mScreenWidth.
                Assert.True(EnviormentManager.mScreenWidth > 0 && EnviormentManager.mScreenWidth != Screen.width);
                Assert.Equal(EnviormentManager.mScreenWidth * 0.5, (double)run["tx"], 2);
                Assert.Equal(EnviormentManager.mScreenHeight * 0.25, (double)run["ty"], 2);
                // Lua numbers come back as doubles, hence 1.0.
                Assert.Equal(1.0, run["n"]);
            }
            finally
            {
                Touches();
                // Removes the two handlers the script added from the shared
                // Global.playerTouchManager, using the same event types, layer and -1.
                int fullScreen = (int)PlayerTouch.EPlayerTouchExtraLayer.ptelFullScreen;
                Global.playerTouchManager.DelTouchEventHandler((int)EPlayerTouchEventType.ptetBegan, fullScreen, -1);
                Global.playerTouchManager.DelTouchEventHandler((int)EPlayerTouchEventType.ptetClicked, fullScreen, -1);
            }
        }
    }

    [Fact]
    public void ScreenPressGivesLuaTheTouchInDevicePixels()
    {
        // The start code only registers the ScreenPress wrap. hook is called later from C# with
        // the component and sets pressed as its onTouchBegin.
        var files = Scripts(
            "function pressed(x, y) presses = (presses or 0) + 1; px, py = x, y end\n" +
            "function hook(press) press.onTouchBegin = pressed end\n",
            "regLuaWrap('ScreenPress')\n");
        using (var run = new ScriptRun(files))
        {
            try
            {
                Ready(run);
                ScreenPress press = new GameObject("Press").AddComponent<ScreenPress>();
                // Calls the Lua global hook with the component. The next assert checks that the
                // Lua assignment reached the C# delegate.
                Global.lua.GetFunction("hook").Call(press);
                Assert.True(press.onTouchBegin != null, run.Log);
                run.Frames(1);

                // A finger goes down at a quarter of the width and half the height. px and py must
                // equal those device pixel values, unlike the design units PlayerTouch reports.
                Touches(Finger(0, Screen.width * 0.25f, Screen.height * 0.5f, TouchPhase.Began));
                run.Frames(1);
                // After the finger is lifted, presses must still be 1: only the began touch
                // counts.
                Touches();
                run.Frames(1);

                Assert.Equal(1.0, run["presses"]);
                Assert.Equal(Screen.width * 0.25, (double)run["px"], 2);
                Assert.Equal(Screen.height * 0.5, (double)run["py"], 2);
            }
            finally
            {
                Touches();
            }
        }
    }

    [Fact]
    public void MainPlayerCameraLooksFromTheTargetsTurnedSide()
    {
        var target = new GameObject("Player");
        var cam = new GameObject("Camera");
        try
        {
            target.transform.position = new Vector3(1, 0, 2);
            // The target stands at (1, 0, 2), turned 90 degrees about y. Two frames pass before
            // the camera is read.
            target.transform.rotation = Quaternion.Euler(0, 90, 0);
            MainPlayerCamera follow = cam.AddComponent<MainPlayerCamera>();
            follow.target = target.transform;
            EngineLoop.Frame();
            EngineLoop.Frame();

            // Yaw 90 + cameraAngel 180 puts the camera distance units along +x from the look-at point.
            Vector3 lookAt = new Vector3(1, follow.height, 2);
            // The camera sits follow.height above the target and follow.distance along +x. With a
            // distance of 10 it would be at (11, height, 2), looking along -x back toward the
            // target.
            Near(lookAt + new Vector3(follow.distance, 0, 0), cam.transform.position);
            Near(new Vector3(-1, 0, 0), cam.transform.forward);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(cam);
            UnityEngine.Object.DestroyImmediate(target);
        }
    }

    [Fact]
    public void FollowTargetKeepsItsWidgetOverTheTargetOnTheUiCamera()
    {
        // An empty main with the default hooks; the game and UI cameras are taken from Global once
        // the scene is built.
        using (var run = new ScriptRun(Scripts("")))
        {
            Ready(run);
            var hero = new GameObject("Hero");
            var bar = new GameObject("HPBar");
            hero.transform.position = new Vector3(5, 0, 10);
            UIFollowTarget follow = bar.AddComponent<UIFollowTarget>();
            follow.target = hero.transform;
            follow.gameCamera = Global.Camera;
            follow.uiCamera = Global.uiCamera;
            run.Frames(2);
            // With the hero at x = 5 in front of the game camera, the widget must land right of
            // the UI camera's x. Moved to x = -5, it must land left of it.
            float centre = Global.uiCamera.transform.position.x;
            Assert.True(bar.transform.position.x > centre, "widget at " + bar.transform.position);

            hero.transform.position = new Vector3(-5, 0, 10);
            run.Frames(2);
            Assert.True(bar.transform.position.x < centre, "widget at " + bar.transform.position);
        }
    }

    [Fact]
    public void RpgCameraFollowsItsTargetAndClampsThePinchZoom()
    {
        var target = new GameObject("Player");
        var cam = new GameObject("Camera");
        try
        {
            // Scaleable lets a pinch change the distance; after one frame the distance must start
            // at maxDistance.
            MobileSimpleRpgCamera rpg = cam.AddComponent<MobileSimpleRpgCamera>();
            rpg.target = target.transform;
            rpg.Scaleable = true;
            EngineLoop.Frame();
            Assert.Equal(rpg.distance, rpg.maxDistance);

            // Fingers spread from 100 to 400 pixels apart: zoom in past minDistance, held there.
            Touches(Finger(0, 100, 100, TouchPhase.Began), Finger(1, 200, 100, TouchPhase.Began));
            EngineLoop.Frame();
            Touches(Finger(0, 0, 100, TouchPhase.Moved), Finger(1, 400, 100, TouchPhase.Moved));
            EngineLoop.Frame();
            // The touches are removed before the check, so the clamped distance is read with no
            // pinch active.
            Touches();
            Assert.Equal(rpg.minDistance, rpg.distance);

            target.transform.position = new Vector3(10, 0, -4);
            EngineLoop.Frame();
            // The pivot is the target shifted by targetOffset y and z; targetOffset.x is applied
            // sideways in the camera's own frame instead.
            Vector3 pivot = target.transform.position + new Vector3(0, rpg.targetOffset.y, rpg.targetOffset.z);
            Vector3 offset = cam.transform.position - pivot;
            // The offset length is the hypotenuse of targetOffset.x and minDistance; for example 3
            // and 4 give 5.
            Assert.Equal(new Vector2(rpg.targetOffset.x, rpg.minDistance).magnitude, offset.magnitude, 3);
            // The local offset (targetOffset.x, 0, -minDistance), turned by the camera rotation,
            // must equal the world offset, so the camera sits behind the pivot.
            Near(cam.transform.rotation * new Vector3(rpg.targetOffset.x, 0, -rpg.minDistance), offset);
        }
        finally
        {
            Touches();
            UnityEngine.Object.DestroyImmediate(cam);
            UnityEngine.Object.DestroyImmediate(target);
        }
    }

    [Fact]
    public void MoverAndRotatorChangeTheirTransformOnTheFixedStep()
    {
        var mover = new GameObject("Mover");
        var spinner = new GameObject("Spinner");
        var tilted = new GameObject("Tilted");
        try
        {
            MovingManager moving = mover.AddComponent<MovingManager>();
            // The mover starts at the origin with speed 5 and moving switched on; the spinner
            // turns 90 degrees per second about world y.
            moving.speed = 5;
            moving.moving = true;
            RotateGameObject rotate = spinner.AddComponent<RotateGameObject>();
            rotate.rot_speed_y = 90;
            // Tilted is rolled 90 degrees about z, and its up vector is recorded before the local
            // spin starts.
            tilted.transform.eulerAngles = new Vector3(0, 0, 90);
            Vector3 tiltedUp = tilted.transform.up;
            RotateGameObject spinAboutUp = tilted.AddComponent<RotateGameObject>();
            spinAboutUp.local = true;
            spinAboutUp.rot_speed_x = 90;
            // Motion is measured against Time.fixedTime rather than the frame count, because the
            // components move on fixed steps and ten frames need not run ten of them. elapsed > 0
            // catches the case where no step ran.
            float start = Time.fixedTime;
            for (int i = 0; i < 10; i++)
            {
                EngineLoop.Frame();
            }
            float elapsed = Time.fixedTime - start;
            Assert.True(elapsed > 0);

            // Speed 5 along +z for elapsed seconds: 0.2 s puts the mover at z = 1. The spinner's y
            // angle is 90 × elapsed, 18 degrees for the same time.
            Near(new Vector3(0, 0, 5 * elapsed), mover.transform.position);
            Assert.Equal(90 * elapsed, spinner.transform.eulerAngles.y, 2);
            // In local mode the object turns about its own up axis, which therefore stays put.
            Near(tiltedUp, tilted.transform.up);

            // With moving off, one more frame must leave the position unchanged.
            moving.moving = false;
            Vector3 stopped = mover.transform.position;
            EngineLoop.Frame();
            Near(stopped, mover.transform.position);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(mover);
            UnityEngine.Object.DestroyImmediate(spinner);
            UnityEngine.Object.DestroyImmediate(tilted);
        }
    }
}
