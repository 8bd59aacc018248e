// The rendering components (environment, image effects, water, occlusion, particle drivers,
// effect tools) run through the engine stand-in's frames and callbacks and set their values on
// shaders, materials, cameras and transforms.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Runs the environment and rendering components through whole engine frames and checks what they
/// leave on global shader vectors, materials, cameras and transforms. EnvScene sets up each test:
/// it clears Global, creates the tagged GameApp object with its EnviormentManager, and tracks every
/// object it makes so Dispose can destroy them and restore the time settings. Zone makes trigger
/// boxes and Body makes moving bodies, so a test enters or leaves a zone just by moving a body to
/// the origin or back to Away. Private materials are read through reflection.
/// </summary>
public sealed class EnvScene : IDisposable
{
    /// <summary>
    /// Holds the objects made through New, in order of creation. Dispose walks the list backwards,
    /// so children go before the parents they were made under. Objects a test already destroyed
    /// compare equal to null and are skipped.
    /// </summary>
    private readonly List<GameObject> objects = new List<GameObject>();

    /// <summary>
    /// The scene object the code finds as Global.gameApp, carrying the EnviormentManager. Frames
    /// last a quarter of a second so times in the tests add up exactly.
    /// </summary>
    public EnvScene()
    {
        // Clears shared static state from an earlier test before the new GameApp object exists.
        Global.Reset();
        // Each frame is 0.25 s of game time, so a 1 s switch is half done after two frames. The
        // expected values below count on this.
        Application.targetFrameRate = 4;
        // Tests such as the effect tools one change the time scale. It is set back to 1 here and
        // in Dispose.
        Time.timeScale = 1;
        GameObject app = New("GameApp");
        app.tag = "GameApp";
        Manager = app.AddComponent<EnviormentManager>();
    }

    public EnviormentManager Manager { get; private set; }

    /// <summary>
    /// Makes an object, under parent if one is given, and tracks it so Dispose destroys it even if
    /// the test never does.
    /// </summary>
    public GameObject New(string name, GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        objects.Add(go);
        return go;
    }

    public T Add<T>(string name) where T : Component
    {
        return New(name).AddComponent<T>();
    }

    public void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// A trigger zone (unit box at the origin) carrying T.
    /// </summary>
    public T Zone<T>(string name) where T : Component
    {
        GameObject go = New(name);
        // A trigger collider, so overlapping bodies produce trigger messages instead of
        // collisions. The component sits on the same object, so it receives those messages.
        go.AddComponent<BoxCollider>().isTrigger = true;
        return go.AddComponent<T>();
    }

    /// <summary>
    /// A body on the given layer, away from every zone until moved; the physics step sends the
    /// trigger messages when it overlaps one.
    /// </summary>
    public GameObject Body(string name, int layer)
    {
        GameObject go = New(name);
        go.layer = layer;
        go.transform.position = Away;
        go.AddComponent<BoxCollider>();
        // The Rigidbody lets the moving body raise trigger events against the zones, which have
        // only colliders.
        go.AddComponent<Rigidbody>();
        return go;
    }

    /// <summary>
    /// 100 units along x, well outside the unit-box zones at the origin. Moving a body here makes
    /// it leave a zone on the next physics step.
    /// </summary>
    public static readonly Vector3 Away = new Vector3(100, 0, 0);

    public void Dispose()
    {
        // Walks backwards over the list; see the field above.
        for (int i = objects.Count - 1; i >= 0; i--)
        {
            if (objects[i] != null)
            {
                UnityEngine.Object.DestroyImmediate(objects[i]);
            }
        }
        Time.timeScale = 1;
        // -1 restores the default, uncapped frame rate for whatever runs next.
        Application.targetFrameRate = -1;
        Global.Reset();
    }
}

public class EnvTests
{
    /// <summary>
    /// A tolerance of 1e-4 absorbs float rounding in values such as 0.02 * 2^3.
    /// </summary>
    private static void Near(float expected, float actual)
    {
        Assert.True(Math.Abs(expected - actual) < 1e-4f, "expected " + expected + " got " + actual);
    }

    /// <summary>
    /// Compares the squared difference, so 1e-8 is the same 1e-4 tolerance on the length of the
    /// difference.
    /// </summary>
    private static void Near(Vector4 expected, Vector4 actual)
    {
        Assert.True(Vector4.SqrMagnitude(expected - actual) < 1e-8f, "expected " + expected + " got " + actual);
    }

    [Fact]
    public void EnviormentSendsSunCameraFogAndLightToTheShaders()
    {
        using (var scene = new EnvScene())
        {
            GameObject cam = scene.New("Main Camera");
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
            // A yaw of 90 turns the camera's forward from +z to +x, hence _CamDir (1, 0, 0).
            cam.transform.eulerAngles = new Vector3(0, 90, 0);
            GameObject sun = scene.New("Sun");
            sun.AddComponent<Light>();
            // A pitch of 90 points the sun straight down, hence _SunDir (0, -1, 0).
            sun.transform.eulerAngles = new Vector3(90, 0, 0);
            Enviorment env = scene.New("Env", sun).AddComponent<Enviorment>();
            env.fogEnabled = true;
            env.fogDensity = 0.02f;
            env.fogHeight = 3;
            env.fogFalloff = 1;
            env.fogMaxOpacity = 0.25f;
            env.charactorAmbientLightIntensity = 2;
            RenderSettings.fog = true;

            scene.Frames(1);
            Near(new Vector4(1, 0, 0, 0), Shader.GetGlobalVector("_CamDir"));
            Near(new Vector4(0, -1, 0, 0), Shader.GetGlobalVector("_SunDir"));
            // Density 0.02 * 2^(1 * 3) = 0.16, falloff 1, start 0, and w = 1 - 0.25 = 0.75.
            Near(new Vector4(0.16f, 1, 0, 0.75f), Shader.GetGlobalVector("_FogParameter"));
            // Intensity 2 on the gray 0.5 base gives 1.
            Near(new Vector4(1, 1, 1, 1), Shader.GetGlobalVector("_CharactorAmbientLight"));
            Near(Color.gray, Shader.GetGlobalVector("_FogColor"));
            // Built-in fog is off after the frame, even though the test switched it on.
            Assert.False(RenderSettings.fog);

            UnityEngine.Object.DestroyImmediate(env);
            // Destroying the component puts the fog back to none: zero density and w 1, which
            // matches a max opacity of 0.
            Near(new Vector4(0, 0, 0, 1), Shader.GetGlobalVector("_FogParameter"));
        }
    }

    [Fact]
    public void TriggerBlendsTheEnvironmentIntoTheShaderGlobals()
    {
        using (var scene = new EnvScene())
        {
            EnviormentObject current = scene.Add<EnviormentObject>("CurrentEnv");
            EnviormentObject night = scene.Add<EnviormentObject>("NightEnv");
            night.fogEnabled = true;
            night.fogColor = new Color(0.2f, 0.2f, 0.4f, 1);
            night.fogDensity = 0.02f;
            night.fogFalloff = 1;
            night.fogHeight = 3;
            night.fogMaxOpacity = 0.25f;
            night.charactorAmbientLightIntensity = 2;
            // The manager starts from an empty environment object, and the trigger blends it
            // toward night.
            scene.Manager.currentEnv = current;

            EnviormentTrigger trigger = scene.Zone<EnviormentTrigger>("Trigger");
            trigger.env = night;
            trigger.switchTime = 1;
            GameObject player = scene.Body("Player", LayerMask.NameToLayer("MainPlayer"));

            // Before the player enters there is no fog, and ambient is gray 0.5 at intensity 1.
            scene.Frames(2);
            Near(new Vector4(0, 0, 0, 1), Shader.GetGlobalVector("_FogParameter"));
            Near(new Vector4(0.5f, 0.5f, 0.5f, 1), Shader.GetGlobalVector("_CharactorAmbientLight"));

            player.transform.position = Vector3.zero;
            scene.Frames(2);
            // Half of the 1 s switch: intensity 1.5 on gray 0.5.
            Near(new Vector4(0.75f, 0.75f, 0.75f, 1), Shader.GetGlobalVector("_CharactorAmbientLight"));

            // Three more frames take the blend past its 1 s end, so every value is exactly the
            // night value.
            scene.Frames(3);
            // density 0.02 * 2^(1 * 3), falloff, start distance, 1 - max opacity
            Near(new Vector4(0.16f, 1, 0, 0.75f), Shader.GetGlobalVector("_FogParameter"));
            Near(new Vector4(0.2f, 0.2f, 0.4f, 1), Shader.GetGlobalVector("_FogColor"));
            Near(new Vector4(1, 1, 1, 1), Shader.GetGlobalVector("_CharactorAmbientLight"));
            // The blend writes into the current environment object itself, so it keeps the night
            // values afterwards.
            Near(new Vector4(0.2f, 0.2f, 0.4f, 1), current.fogColor);

            // Low quality flips the normal-map keyword pair: the disable keyword goes on and the
            // enable keyword goes off.
            scene.Manager.SetQualityLevel(EnviormentManager.QualityLevel.LOW);
            Assert.True(Shader.IsKeywordEnabled("DISABLE_NORMAL_MAP"));
            Assert.False(Shader.IsKeywordEnabled("ENABLE_NORMAL_MAP"));
        }
    }

    [Fact]
    public void PointLightTriggerLightsAndClearsThePlayerArea()
    {
        using (var scene = new EnvScene())
        {
            scene.Manager.currentEnv = scene.Add<EnviormentObject>("Env");
            PointLightTrigger lamp = scene.Zone<PointLightTrigger>("Lamp");
            lamp.pointDiffuseLight0 = new Color(1, 0.5f, 0, 1);
            lamp.pointDiffuseLightIntensity0 = 2;
            lamp.pointLightPosition0 = new Vector3(3, 1, 4);
            GameObject player = scene.Body("Player", (int)Layers.MainPlayer);
            scene.Frames(1);
            // While the player is away from the lamp's zone, the first point light stays black.
            Near(Vector4.zero, Shader.GetGlobalVector("_PointLightColor0"));

            player.transform.position = Vector3.zero;
            scene.Frames(1);
            // Color (1, 0.5, 0) times intensity 2 gives (2, 1, 0) with alpha 1. The position goes
            // out with w 0.
            Near(new Vector4(2, 1, 0, 1), Shader.GetGlobalVector("_PointLightColor0"));
            Near(new Vector4(3, 1, 4, 0), Shader.GetGlobalVector("_PointLightPosition0"));

            player.transform.position = EnvScene.Away;
            scene.Frames(1);
            // Leaving the zone clears the light again on the next frame.
            Near(Vector4.zero, Shader.GetGlobalVector("_PointLightColor0"));
        }
    }

    [Fact]
    public void EnvironmentPostProcessBlursBloomAtTheDownsampledSize()
    {
        using (var scene = new EnvScene())
        {
            EnviormentObject env = scene.Add<EnviormentObject>("Env");
            env.bloomEnable = true;
            env.bloomDownSample = 2;
            env.bloomBlurIterations = 2;
            env.bloomBlurSize = 4;
            scene.Manager.currentEnv = env;
            GameObject cam = scene.New("Main Camera");
            cam.AddComponent<Camera>();
            PostProcess post = cam.AddComponent<PostProcess>();
            post.setEnviormentObject(env, scene.Manager);
            Material mat = env.currentPostProcessMaterial;
            // There is no bloom texture until the first frame has rendered.
            Assert.Null(mat.GetTexture("_BloomTex"));
            scene.Frames(1);

            // The camera renders with the manager's scene texture in place of its own image.
            RenderTexture sceneTex = scene.Manager.sceneTexture;
            Assert.NotNull(sceneTex);
            Texture bloom = mat.GetTexture("_BloomTex");
            // Down-sample 2 is a shift by 2: a quarter of the scene texture's width and height.
            Assert.Equal(sceneTex.width >> 2, bloom.width);
            Assert.Equal(sceneTex.height >> 2, bloom.height);
            // Last blur pass: offset 4 / 2^2 + 1 = 2 full-resolution pixels.
            Near(new Vector4(2.0f / sceneTex.width, 2.0f / sceneTex.height, 0, 0), mat.GetVector("_BloomParameter"));
        }
    }

    [Fact]
    public void ColorOffsetPostProcessPacksItsOffsets()
    {
        using (var scene = new EnvScene())
        {
            GameObject cam = scene.New("Camera");
            cam.AddComponent<Camera>();
            ColorOffsetPostProcess effect = cam.AddComponent<ColorOffsetPostProcess>();
            effect.RedOffset = new Vector2(0.01f, 0.02f);
            effect.BlueOffset = new Vector2(-0.01f, 0);
            // The material is private, so it is read through reflection.
            Material mat = (Material)typeof(ColorOffsetPostProcess).GetField("mPostProcessMaterial", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(effect);
            scene.Frames(1);

            Assert.Equal("PostProcess/ColorOffset", mat.shader.name);
            // The red offset fills x and y, and the blue offset fills z and w.
            Near(new Vector4(0.01f, 0.02f, -0.01f, 0), mat.GetVector("_OffsetParam"));
        }
    }

    [Fact]
    public void HazeSourceTurnsTheAirDistortionOnWhileItExists()
    {
        using (var scene = new EnvScene())
        {
            GameObject haze = scene.New("HazeCamera", scene.Manager.gameObject);
            Camera hazeCam = haze.AddComponent<Camera>();
            haze.AddComponent<AirDistortionPostProcess>();
            scene.Manager.airDistortionNoiseTex = new Texture2D(8, 8);
            EnviormentObject env = scene.Add<EnviormentObject>("Env");
            env.Refresh();
            scene.Manager.currentEnv = env;
            scene.Frames(1);
            // The haze camera renders into the manager's quarter-screen texture.
            Assert.Same(scene.Manager.airDistortionTexture, hazeCam.targetTexture);
            Assert.Equal(Screen.width / 4, hazeCam.targetTexture.width);
            // With no AirDistortion source in the scene, the effect is reported as unavailable.
            Assert.False(scene.Manager.CheckAirDistortionAvail());

            GameObject fire = scene.New("Fire");
            fire.AddComponent<AirDistortion>();
            scene.Frames(1);
            // A single source, after one frame, is enough to make it available.
            Assert.True(scene.Manager.CheckAirDistortionAvail());

            UnityEngine.Object.DestroyImmediate(fire);
            scene.Frames(1);
            // Destroying the source turns it off again on the next frame.
            Assert.False(scene.Manager.CheckAirDistortionAvail());
        }
    }

    [Fact]
    public void ScreenPaintKeepsItsStrokeAndThePasteShowsIt()
    {
        using (var scene = new EnvScene())
        {
            GameObject painter = scene.New("PaintCamera");
            Camera cam = painter.AddComponent<Camera>();
            ScreenPaint paint = painter.AddComponent<ScreenPaint>();
            paint.paintTexture = new Texture2D(16, 16);
            paint.screenX = 0.5f;
            paint.screenY = 0.5f;
            paint.size = 0.2f;
            GameObject board = scene.New("Board", painter);
            UITexture boardTexture = board.AddComponent<UITexture>();
            Texture mask = new Texture2D(32, 32);
            board.AddComponent<ScreenPaste>().maskTexture = mask;

            // The render texture and the camera's clear mode are set when the component is added,
            // before any frame.
            Assert.Same(paint.rt, cam.targetTexture);
            Assert.Equal(256, paint.rt.width);
            Assert.Equal(CameraClearFlags.SolidColor, cam.clearFlags);
            scene.Frames(1);
            // The paste shows the mask as its main texture and gets the paint camera's texture as
            // _PaintTex.
            Assert.Same(mask, boardTexture.mainTexture);
            Assert.Same(paint.rt, boardTexture.material.GetTexture("_PaintTex"));
            // After its first painted frame the camera stops clearing.
            Assert.Equal(CameraClearFlags.Nothing, cam.clearFlags);
            Material mat = (Material)typeof(ScreenPaint).GetField("mPostProcessMaterial", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(paint);
            // Brush scale 1 / 0.2 and its lower-left corner 0.5 - 0.1.
            Near(new Vector4(5, 5, 0.4f, 0.4f), mat.GetVector("_ClipParam"));
            // _OldClipParam holds the previous frame's clip. On the first frame it equals the
            // current clip.
            Near(new Vector4(5, 5, 0.4f, 0.4f), mat.GetVector("_OldClipParam"));

            paint.screenX = 0.52f;
            scene.Frames(1);
            // Moving screenX by 0.02 shifts only the corner's x, to 0.52 - 0.1 = 0.42. The old
            // clip stays one frame behind.
            Near(new Vector4(5, 5, 0.42f, 0.4f), mat.GetVector("_ClipParam"));
            Near(new Vector4(5, 5, 0.4f, 0.4f), mat.GetVector("_OldClipParam"));
        }
    }

    [Fact]
    public void RadialBlurReachesItsLastSampleAndThenStops()
    {
        using (var scene = new EnvScene())
        {
            EnviormentObject env = scene.Add<EnviormentObject>("Env");
            scene.Manager.currentEnv = env;
            RadialBlur blur = scene.New("Blur").AddComponent<RadialBlur>();
            blur.totalTime = 1;
            // Over totalTime 1 s the samples fall at 0, 0.5 s and 1 s. Between samples the value
            // is blended linearly: at 0.75 s it is halfway from 0.8 to 0.4, which is 0.6.
            blur.amountData = new float[] { 0, 0.8f, 0.4f };
            Material probe = new Material(Shader.Find("Probe"));

            scene.Frames(2);
            env.RefreshMaterialParamater(probe);
            // w is 1 while the blur runs.
            Near(new Vector4(0.5f, 0.5f, 0.8f, 1), probe.GetVector("_RadialBlurParameter"));

            scene.Frames(1);
            env.RefreshMaterialParamater(probe);
            Near(0.6f, probe.GetVector("_RadialBlurParameter").z);

            // Exactly totalTime: the last sample, not a read past the end.
            scene.Frames(1);
            env.RefreshMaterialParamater(probe);
            Near(new Vector4(0.5f, 0.5f, 0.4f, 1), probe.GetVector("_RadialBlurParameter"));

            scene.Frames(1);
            env.RefreshMaterialParamater(probe);
            // Once totalTime has passed the blur ends and w drops to 0.
            Near(0, probe.GetVector("_RadialBlurParameter").w);
        }
    }

    [Fact]
    public void MovingObjectTurnsTheWaterOnAndItStepsItsHeightTextures()
    {
        using (var scene = new EnvScene())
        {
            // enable is static, so it is switched off first to show that a moving object is what
            // turns it on.
            InteractionWaterSimulation.enable = false;
            GameObject water = scene.New("Water");
            water.transform.position = new Vector3(0, 2, 0);
            water.transform.localScale = new Vector3(2, 1, 3);
            water.AddComponent<MeshRenderer>();
            GameObject cur = scene.New("HeightCur", water);
            Camera curCam = cur.AddComponent<Camera>();
            GameObject cal = scene.New("HeightCal", water);
            cal.AddComponent<Camera>();
            cal.AddComponent<InteractionWaterSimulation>();
            InteractionWaterObject waterObj = water.AddComponent<InteractionWaterObject>();

            Assert.True(waterObj.avail);
            Material waterMat = water.GetComponent<MeshRenderer>().sharedMaterial;
            Assert.Equal("InteractionWater/Water", waterMat.shader.name);
            Assert.Equal(512, waterMat.mainTexture.width);
            // Half the plane's depth (5 units a unit of scale), and width over depth.
            Near(15, curCam.orthographicSize);
            Near(2f / 3f, curCam.aspect);

            // Still water: the height camera copies its image and no step is taken, while 15
            // steps a second come due (3.75 after one quarter-second frame).
            RenderTexture first = waterObj.heightCurTexture;
            scene.Frames(1);
            Assert.False(InteractionWaterSimulation.enable);
            Near(3.75f, waterObj.internalSpeed);
            Assert.Same(first, curCam.targetTexture);

            GameObject boat = scene.New("Boat");
            boat.transform.position = new Vector3(1, 2, 1);
            boat.AddComponent<InteractionWaterMoveObject>();
            scene.Frames(1);
            Assert.True(InteractionWaterSimulation.enable);
            // Adding the component moves the boat onto the InteractionWaterObject layer.
            Assert.Equal(LayerMask.NameToLayer("InteractionWaterObject"), boat.layer);
            // At most 5 owed; the render steps 4 of them, the fourth step turning the specular on,
            // and the ring of three height textures moves on by one.
            Near(1, waterObj.internalSpeed);
            Assert.Same(first, waterObj.heightPrevTexture);
            Near(waterObj.waterSpecularStrength, waterMat.GetFloat("_Specular"));
        }
    }

    [Fact]
    public void OcclusionFadesTheDissolveInAndOutAndRestoresTheMaterials()
    {
        using (var scene = new EnvScene())
        {
            GameObject house = scene.New("House");
            GameObject wall = scene.New("Wall", house);
            MeshRenderer wallRenderer = wall.AddComponent<MeshRenderer>();
            Material stone = new Material(Shader.Find("Scene/Stone"));
            wallRenderer.sharedMaterial = stone;
            GameObject zone = scene.New("Zone", house);
            zone.AddComponent<BoxCollider>().isTrigger = true;
            OcclusionTrigger occlusion = zone.AddComponent<OcclusionTrigger>();
            occlusion.switchTime = 1;
            GameObject player = scene.Body("Player", LayerMask.NameToLayer("MainPlayer"));
            scene.Frames(1);
            // Outside the zone the wall keeps its own stone material.
            Assert.Same(stone, wallRenderer.sharedMaterial);

            player.transform.position = Vector3.zero;
            scene.Frames(2);
            Material dissolve = wallRenderer.sharedMaterial;
            // On entering, the wall gets the Occlusion variant of its shader's name in a new
            // material.
            Assert.Equal("Scene/StoneOcclusion", dissolve.shader.name);
            // After 0.5 s of the 1 s switch, w is just over half.
            Near(new Vector4(2, 2, 0.1f, 0.503f), dissolve.GetVector("_DissloveFactor"));
            scene.Frames(2);
            // Two more frames finish the fade at 1.
            Near(1, dissolve.GetVector("_DissloveFactor").w);

            player.transform.position = EnvScene.Away;
            scene.Frames(2);
            // Leaving runs the fade back, reaching half after 0.5 s.
            Near(0.5f, dissolve.GetVector("_DissloveFactor").w);
            scene.Frames(3);
            // Once faded out, the very same stone material instance is put back.
            Assert.Same(stone, wallRenderer.sharedMaterial);
        }
    }

    [Fact]
    public void SceneAreaShowsAndHidesItsObjectsForThePlayerLayer()
    {
        using (var scene = new EnvScene())
        {
            GameObject hall = scene.New("Hall");
            GameObject roof = scene.New("Roof");
            hall.SetActive(false);
            SceneAreaTrigger area = scene.Zone<SceneAreaTrigger>("Area");
            area.AppearObjects = new GameObject[] { hall };
            area.DisappearObjects = new GameObject[] { roof };
            GameObject npc = scene.Body("Npc", 0);
            GameObject player = scene.Body("Player", (int)Layers.MainPlayer);

            // A body on layer 0 entering changes nothing; only the player's layer shows and hides
            // the objects.
            npc.transform.position = Vector3.zero;
            scene.Frames(1);
            Assert.False(hall.activeSelf);
            player.transform.position = Vector3.zero;
            scene.Frames(1);
            Assert.True(hall.activeSelf);
            Assert.False(roof.activeSelf);
            // ShowAll brings back the objects the area hid.
            area.ShowAll();
            Assert.True(roof.activeSelf);
        }
    }

    [Fact]
    public void UVSequenceAndRenderQueueDriveTheirMaterials()
    {
        using (var scene = new EnvScene())
        {
            scene.New("Main Camera").AddComponent<Camera>();
            GameObject fx = scene.New("Fx");
            ParticleSystem ps = fx.AddComponent<ParticleSystem>();
            ParticleSystemRenderer psRenderer = fx.AddComponent<ParticleSystemRenderer>();
            Material sheet = new Material(Shader.Find("Particles/Sheet"));
            sheet.SetVector("_Factor", new Vector4(4, 4, 2, 0));
            psRenderer.sharedMaterial = sheet;
            fx.AddComponent<ParticleUVSequence>();
            ps.startLifetime = 2;
            ps.Play();

            // After 0.5 s of a 2 s lifetime, w is 0.25. It is written on a copy of the material,
            // so the shared sheet keeps w 0.
            scene.Frames(2);
            Material clone = psRenderer.sharedMaterial;
            Assert.NotSame(sheet, clone);
            Near(new Vector4(4, 4, 2, 0.25f), clone.GetVector("_Factor"));
            Near(0, sheet.GetVector("_Factor").w);
            scene.Frames(8);
            // Near the end of the lifetime w is held at 0.99.
            Near(0.99f, clone.GetVector("_Factor").w);

            GameObject group = scene.New("Group");
            MeshRenderer mesh = scene.New("Mesh", group).AddComponent<MeshRenderer>();
            Material glass = new Material(Shader.Find("Scene/Glass"));
            mesh.sharedMaterial = glass;
            CustomRenderQueue queue = group.AddComponent<CustomRenderQueue>();
            queue.renderQueue = 3100;
            // Collects the renderers under the group before the queue is applied.
            queue.GetAllList();
            scene.Frames(1);
            Assert.Equal(3100, glass.renderQueue);
            // A queue changed from outside is put back on the next frame.
            glass.renderQueue = 2000;
            scene.Frames(1);
            Assert.Equal(3100, glass.renderQueue);

            GameObject scroller = scene.New("Scroller");
            MeshRenderer scrollRenderer = scroller.AddComponent<MeshRenderer>();
            scrollRenderer.sharedMaterial = new Material(Shader.Find("Scene/River"));
            scroller.AddComponent<test_uv>().xspeed = 1;
            // xspeed 1 over four quarter-second frames moves the offset by 1.
            scene.Frames(4);
            Near(1f, scrollRenderer.materials[0].mainTextureOffset.x);
        }
    }

    [Fact]
    public void EffectToolsPlayTheirParticlesAndAnimatorsAndSetTheTimeScale()
    {
        using (var scene = new EnvScene())
        {
            GameObject effect = scene.New("Effect");
            ParticleSystem ps = scene.New("Sparks", effect).AddComponent<ParticleSystem>();
            GameObject dancer = scene.New("Dancer", effect);
            dancer.transform.localPosition = new Vector3(1, 2, 3);
            Animator animator = dancer.AddComponent<Animator>();
            ParticleAndAnimator player = effect.AddComponent<ParticleAndAnimator>();
            player.timeScale = 0.5f;

            // PlayOnce starts the child particles without looping and moves the animator's object
            // back to its local origin.
            player.PlayOnce();
            Assert.True(ps.isPlaying);
            Assert.False(ps.loop);
            Assert.Equal(Vector3.zero, dancer.transform.localPosition);
            scene.Frames(1);
            // After a frame the effect's timeScale of 0.5 is the global time scale. Dispose resets
            // it.
            Assert.Equal(0.5f, Time.timeScale);

            AnimatorManager manager = dancer.AddComponent<AnimatorManager>();
            AnimatorOverrideController walk = new AnimatorOverrideController();
            walk.name = "Walk";
            AnimatorOverrideController run = new AnimatorOverrideController();
            run.name = "Run";
            // The null entry sits in the list ahead of the names being searched for.
            manager.controllors = new AnimatorOverrideController[] { null, walk, run };
            manager.SwitchControllor("Run");
            Assert.Same(run, animator.runtimeAnimatorController);
            // An unknown name leaves the current controller in place.
            manager.SwitchControllor("Swim");
            Assert.Same(run, animator.runtimeAnimatorController);
        }
    }

    [Fact]
    public void ReduceLayerFlattensTheLevelDropsEmptyObjectsAndSortsByName()
    {
        using (var scene = new EnvScene())
        {
            GameObject level = scene.New("Level");
            ReduceLayer reduce = level.AddComponent<ReduceLayer>();
            GameObject group = scene.New("Group", level);
            group.transform.position = new Vector3(1, 0, 0);
            GameObject wall = scene.New("Wall", group);
            wall.transform.localPosition = new Vector3(0, 1, 0);
            wall.AddComponent<MeshFilter>();
            scene.New("Lamp", group).AddComponent<Light>();
            scene.New("Bush", level).AddComponent<MeshFilter>();

            // Wall and Lamp become direct children of the level. Group, which has only a
            // transform, is dropped, and the children end up ordered by name.
            reduce.Reduce();
            var names = new List<string>();
            foreach (Transform child in level.transform)
            {
                names.Add(child.name);
            }
            Assert.Equal(new List<string> { "Bush", "Lamp", "Wall" }, names);
            // Wall keeps its world position: the group's x of 1 plus the local y of 1 gives (1, 1,
            // 0).
            Assert.Equal(new Vector3(1, 1, 0), wall.transform.position);
        }
    }
}
