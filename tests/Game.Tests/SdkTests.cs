// Sound, voice chat, platform SDK and the Lua inspector, run against the game's Lua state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FMOD.Studio;
using UnityEngine;
using Xunit;

public class SdkTests
{
    /// <summary>
    /// main goes first, so its functions and globals exist before the app table is built. Each of
    /// the seven hooks gets a function that returns true.
    /// </summary>
    private static Dictionary<string, string> Scripts(string main)
    {
        return new Dictionary<string, string>
        {
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] = main +
                "local app = {}\n" +
                "for _, hook in ipairs({'awake', 'start', 'update', 'late_update', 'fixed_update', 'destroy', 'onApplicationQuit'}) do\n" +
                "    app[hook] = function() return true end\n" +
                "end\n" +
                "return app\n",
        };
    }

    private static PLAYBACK_STATE State(EventInstance eve)
    {
        PLAYBACK_STATE state;
        // The playback state comes back through an out parameter, and the result code is ignored.
        eve.getPlaybackState(out state);
        return state;
    }

    [Fact]
    public void FmodComPlaysRepeatsWithAFadeAndStopsANamedEvent()
    {
        using (var run = new ScriptRun(Scripts("")))
        {
            run.Frames(20);
            var obj = new GameObject("FModManagerBySoundMgr");
            FMODCom sound = obj.AddComponent<FMODCom>();
            // m_soundList is private and is read by reflection. It maps each event path to the
            // instance now playing it, which lets the test compare instances before and after each
            // call.
            var list = (Dictionary<string, EventInstance>)typeof(FMODCom)
                .GetField("m_soundList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sound);

            sound.Play("event:/ui/click");
            EventInstance first = list["event:/ui/click"];
            Assert.Equal(PLAYBACK_STATE.PLAYING, State(first));

            // Playing the same path again replaces the entry with a new instance. The old instance
            // first reports STOPPING and only reaches STOPPED a frame later, so it is faded out
            // rather than cut off.
            sound.Play("event:/ui/click");
            EventInstance second = list["event:/ui/click"];
            Assert.NotSame(first, second);
            Assert.Equal(PLAYBACK_STATE.STOPPING, State(first));
            Assert.Equal(PLAYBACK_STATE.PLAYING, State(second));
            run.Frames(1);
            Assert.Equal(PLAYBACK_STATE.STOPPED, State(first));

            // Stop removes the entry at once, but the instance only reaches STOPPED after the next
            // frame.
            sound.Stop("event:/ui/click");
            Assert.False(list.ContainsKey("event:/ui/click"));
            run.Frames(1);
            Assert.Equal(PLAYBACK_STATE.STOPPED, State(second));

            sound.Play("event:/music");
            EventInstance music = list["event:/music"];
            // Destroying the object stops the remaining instance immediately and empties the list,
            // with no frame in between.
            UnityEngine.Object.DestroyImmediate(obj);
            Assert.Equal(PLAYBACK_STATE.STOPPED, State(music));
            Assert.Empty(list);
        }
    }

    [Fact]
    public void AVoiceRecordingEndsInTheLuaUploadResultWithItsDuration()
    {
        // Each run uses its own temp folder, which is deleted after the run is disposed.
        string folder = Path.Combine(Path.GetTempPath(), "voice-" + Guid.NewGuid().ToString("N"));
        var files = Scripts(
            "function VoiceChatSDKInitResult(code) init_code = code end\n" +
            "function UIChat_VoiceChatSpeechResult(result, text) speech_result = result; speech_text = text end\n" +
            "function UIChat_VoiceChatUploadResult(result, sec, url, text) upload_result = result; upload_sec = sec; upload_url = url; upload_text = text end\n" +
            "function UIChat_VoiceChatPlayResult(result) play_result = result end\n" +
            "function UIChat_SetVoiceVolume(v) volume = v end\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(20);
            VoiceChatMgr voice = VoiceChatMgr.GetInstance();
            voice.InitVoiceChatMgr(1001, folder, true);
            Assert.Equal(0.0, run["init_code"]);
            voice.LoginVoiceChatServer("token", "1", "a;b", 0);
            // The recognised text is set on the SDK singleton before recording, so both the speech
            // result and the upload result carry "hello".
            MonoSingleton<YunvaIM.YunVaImSDK>.instance.recognisedText = "hello";

            voice.StartRecord();
            float start = Time.unscaledTime;
            // The loop runs frames for just over 2.2 seconds of unscaled time. The Lua upload
            // handler must then receive a duration of 2.
            while (Time.unscaledTime - start < 2.2f)
            {
                run.Frames(1);
            }
            voice.StopRecord();

            Assert.Equal(0.0, run["speech_result"]);
            Assert.Equal("hello", run["speech_text"]);
            Assert.Equal(0.0, run["upload_result"]);
            Assert.Equal(2.0, run["upload_sec"]);
            Assert.Equal("hello", run["upload_text"]);
            string url = (string)run["upload_url"];
            Assert.StartsWith("file://", url);
            Assert.True(File.Exists(new Uri(url).LocalPath));

            voice.PlayRecordWithURL(url);
            Assert.Equal(0.0, run["play_result"]);
        }
        Directory.Delete(folder, true);
    }

    [Fact]
    public void LocalVoiceClipsQueueUntilAPlayMessageJoinsAndPlaysThem()
    {
        using (var run = new ScriptRun(Scripts("")))
        {
            run.Frames(20);
            var obj = new GameObject("voice");
            obj.AddComponent<USpeaker>();
            LocalUSpeakSender sender = obj.AddComponent<LocalUSpeakSender>();
            // The buffer list is static, so it is cleared first to keep earlier tests' clips out
            // of the counts.
            LocalUSpeakSender.voiceChatBufferList.Clear();

            // A first argument of 0 only buffers the bytes: no AudioSource is added, and the grow
            // length becomes 100. The empty call after it leaves the length at 100.
            sender.ReceiveVoiceChat(0, 100, new byte[100]);
            sender.ReceiveVoiceChat(0, 0, null);
            Assert.Null(obj.GetComponent<AudioSource>());
            Assert.Equal(100, sender.bufferGrowLength);

            // A first argument of 1 joins the buffered bytes with the new ones, 100 + 60 = 160,
            // into one clip of 80 samples, so each sample takes two bytes. It also empties the
            // list and resets the grow length.
            sender.ReceiveVoiceChat(1, 60, new byte[60]);
            AudioClip clip = obj.GetComponent<AudioSource>().clip;
            Assert.Equal(80, clip.samples);
            Assert.Empty(LocalUSpeakSender.voiceChatBufferList);
            Assert.Equal(0, sender.bufferGrowLength);
        }
    }

    [Fact]
    public void SdkLoginPayAndTheBackKeyReachTheLuaHandlers()
    {
        var files = Scripts(
            "function G_YHSDKLoginFunction(s) logins = (logins or 0) + 1; login = s end\n" +
            "function G_YHSDKPayFunction(s) pays = (pays or 0) + 1; pay = s end\n" +
            "function G_YHSDKExitGame(s) exit = s end\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(20);
            TorbetiaSDK sdk = TorbetiaSDK.getInstance();
            // login by itself does not reach Lua. The success callback "u42,ok,s99" reaches Lua as
            // JSON with uid from the first field, sid from the third, and isSuccess "1".
            sdk.login();
            Assert.Null(run["login"]);

            sdk.loginSuccessCB("u42,ok,s99");
            var login = LitJson.JsonMapper.ToObject((string)run["login"]);
            Assert.Equal("u42", (string)login["uid"]);
            Assert.Equal("s99", (string)login["sid"]);
            Assert.Equal("1", (string)login["isSuccess"]);

            // Paying calls nothing in Lua until paySuccessCB runs. Lua then gets only the first
            // comma-separated field, the order id.
            sdk.pay(new PayData { productId = "p1", roleId = "r1", serverId = 3 });
            Assert.Null(run["pay"]);
            sdk.paySuccessCB("order-7,token-8");
            Assert.Equal("order-7", run["pay"]);

            TorbetiaGameObject receiver = TorbetiaGameObject.getInstance();
            // A message whose first field is 1 reaches the Lua handler (logins becomes 1). A first
            // field of 0 hands the raw string over unchanged. The buy messages behave the same
            // way.
            receiver.torbetiaSDKLoginFunction("1,2,u1,t1");
            Assert.Equal(1.0, run["logins"]);
            receiver.torbetiaSDKLoginFunction("0,2,u1,t1");
            Assert.Equal("0,2,u1,t1", run["login"]);
            receiver.torbetiaSDKBuyFunction("1,2,o9");
            Assert.Equal(1.0, run["pays"]);
            receiver.torbetiaSDKBuyFunction("0,2,o9");
            Assert.Equal("0,2,o9", run["pay"]);

            // A focus change before Lua defines its handler fails without leaving the error on the stack.
            int top = LuaInterface.LuaDLL.lua_gettop(Global.lua.L);
            // No Lua function of this name exists, so both calls fail. The stack top must match
            // the value recorded before them.
            sdk.CallMethod("G_TorbetiaOnApplicationFocusFunction", "1");
            receiver.CallMethod("G_TorbetiaOnApplicationFocusFunction", "1");
            Assert.Equal(top, LuaInterface.LuaDLL.lua_gettop(Global.lua.L));

            // The Android back key, pressed for one frame.
            var keysDown = (HashSet<KeyCode>)typeof(Input).GetField("s_KeysDown", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Escape is put into the private static set of pressed keys for one frame. The Lua
            // exit handler must then receive "Exit Game".
            keysDown.Add(KeyCode.Escape);
            run.Frames(1);
            Assert.Equal("Exit Game", run["exit"]);
        }
    }

    [Fact]
    public void LuaDebugRunsAGmCommandAndWatchesAKey()
    {
        var files = Scripts(
            "function __GM_CALL_FUNC(...) gm_args = table.concat({...}, '|') end\n" +
            "hp = 10\nmp = 3\n");
        using (var run = new ScriptRun(files))
        {
            run.Frames(20);
            var obj = new GameObject("LuaDebug");
            LuaDebug inspector = obj.AddComponent<LuaDebug>();
            run.Frames(1);

            // A command starting with "/" is split on spaces and passed to __GM_CALL_FUNC as
            // "/add", "5", "gold". A command without "/" runs as Lua and raises hp from 10 to 11.
            inspector.cmd = "/add 5 gold";
            inspector.DoCommand();
            Assert.Equal("/add|5|gold", run["gm_args"]);
            inspector.cmd = "hp = hp + 1";
            inspector.DoCommand();
            Assert.Equal(11.0, run["hp"]);

            // The string holds three "@"-separated parts. The second is a getter returning the key
            // name and its value; the third is a setter that reads `value`. Adding the key runs
            // the getter at once, so keys gets "hp" and values[0] gets "11".
            inspector.AddKeyByTotal("hp@return 'hp', hp@hp = tonumber(value); return true");
            Assert.Equal(new List<string> { "hp" }, inspector.keys);
            Assert.Equal("11", inspector.values[0]);

            // CheckValue marks an edited value as needing an update. UpdateValue runs the setter
            // with "40" and clears the flag.
            inspector.values[0] = "40";
            inspector.CheckValue(0);
            Assert.True(inspector.needUpdate[0]);
            inspector.UpdateValue(0);
            Assert.Equal(40.0, run["hp"]);
            Assert.False(inspector.needUpdate[0]);

            // A setter that is a plain assignment returns nothing and still counts as set.
            inspector.AddKeyByTotal("mp@return 'mp', mp@mp = tonumber(value)");
            inspector.values[1] = "5";
            inspector.CheckValue(1);
            inspector.UpdateValue(1);
            Assert.Equal(5.0, run["mp"]);
            Assert.False(inspector.needUpdate[1]);

            Global.lua.DoString("hp = 7");
            // RefreshAllValues re-runs every getter, so a change made directly in Lua (hp = 7)
            // shows up as "7".
            inspector.RefreshAllValues();
            Assert.Equal("7", inspector.values[0]);
        }
    }
}
