// The start path's own services and helpers, reached from Lua through their wraps.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

public class ServiceTests
{
    /// <summary>
    /// main.lua runs `body` in its start hook (after GameApp registered the window enums); pcall
    /// failures there land in the global start_error.
    /// </summary>
    private static Dictionary<string, string> Scripts(string body)
    {
        // The start hook sets started even when the body fails, so Started can tell a hook that
        // never ran apart from one whose body raised an error.
        return new Dictionary<string, string>
        {
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] =
                "local app = {}\n" +
                "function app.start()\n" +
                "  local ok, err = pcall(function()\n" + body + "\n  end)\n" +
                "  if not ok then start_error = tostring(err) end\n" +
                "  started = true\n" +
                "end\n" +
                "return app\n",
        };
    }

    /// <summary>
    /// Registers wraps the way LuaBinder will, on the game's Lua state, before the scripts run.
    /// </summary>
    private static void Register(params Action<IntPtr>[] wraps)
    {
        // Each wrap is applied in the order given to the game's Lua state. Tests call this after
        // building the ScriptRun and before the first frame.
        foreach (Action<IntPtr> wrap in wraps)
        {
            wrap(Global.lua.L);
        }
    }

    private static void Started(ScriptRun run)
    {
        // Twenty frames give the start hook time to run. Each check puts the run log, and the Lua
        // error if any, into the failure message.
        run.Frames(20);
        Assert.True(run["started"] != null, run.Log);
        Assert.True(run["start_error"] == null, run["start_error"] + "\n" + run.Log);
    }

    [Fact]
    public void RandomHelpersKeepTheirRanges()
    {
        // Over 2000 draws of RandonMinAndMax_s(3, 7), the lowest value must be 3 and the highest
        // 6, so the upper bound is never returned. Probabilities of 0 and of the full scale must
        // never and always succeed.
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
            // The 500 coin flips must land between 150 and 350 heads, a wide band around 250.
            Assert.InRange(coins, 150, 350);
        }
    }

    [Fact]
    public void ScriptsReadAndChangeGameAppAndGlobalValues()
    {
        // This test builds its own files, because it needs an update hook that counts calls as
        // well as the start hook.
        var files = new Dictionary<string, string>
        {
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] =
                "local app = {}\n" +
                "updates = 0\n" +
                "function app.start()\n" +
                "  local game = Global.gameAppScript_s\n" +
                "  gc_before = game.frame_to_gc\n" +
                "  main_length = game:GetLuaFile('LuaScripts/main.lua').Length\n" +
                "  game.frame_to_gc = 7\n" +
                "  game.show_CSharp_debug_log = true\n" +
                "  Global.debug_lua_s = true\n" +
                "  started = true\n" +
                "end\n" +
                "function app.update()\n" +
                "  updates = updates + 1\n" +
                "  csharp_log = Global.show_CSharp_debug_log_s\n" +
                "  if updates == 3 then Global.gameAppScript_s.updateLua = false end\n" +
                "end\n" +
                "return app\n",
        };
        using (var run = new ScriptRun(files))
        {
            Register(GlobalWrap.__Register__, GameAppWrap.__Register__);
            run.Frames(30);

            Assert.True(run["started"] != null, run.Log);
            GameApp game = run.App.GetComponent<GameApp>();
            // frame_to_gc is read by the start hook before it is changed to 7, so 30 is its
            // starting value.
            Assert.Equal(30.0, run["gc_before"]);
            // The Length of what GetLuaFile returns must equal the UTF-8 byte count of main.lua.
            Assert.Equal((double)Encoding.UTF8.GetByteCount(files["LuaScripts/main.lua"]), run["main_length"]);
            Assert.Equal(7, game.frame_to_gc);
            Assert.True(Global.debug_lua);
            // GameApp hands its log switch to Global each frame; the update hook stops when a
            // script clears updateLua.
            Assert.Equal(true, run["csharp_log"]);
            Assert.True(Global.show_CSharp_debug_log);
            Assert.False(game.updateLua);
            // The update hook clears updateLua on its third call. No later update runs within the
            // 30 frames, so updates stays at 3.
            Assert.Equal(3.0, run["updates"]);
        }
    }

    [Fact]
    public void WindowManagerLoadsWindowScriptsAndPlacesAnchors()
    {
        // The bag window file opens with a byte-order mark and must still parse. A missing file
        // returns nil. The bad file has an unclosed table, and its error must name the file.
        var files = Scripts(
            "local wm = Global.windowManager_s\n" +
            "local t = wm:LoadWindowLuaFile('LuaScripts/wnd_bag.lua')\n" +
            "bag_title = t.title\n" +
            "same_table = (wm:GetWndLuaTable('LuaScripts/wnd_bag.lua') == t)\n" +
            "no_table = (wm:GetWndLuaTable('LuaScripts/wnd_none.lua') == nil)\n" +
            "missing_file = (wm:LoadWindowLuaFile('LuaScripts/wnd_none.lua') == nil)\n" +
            "local ok, err = pcall(wm.LoadWindowLuaFile, wm, 'LuaScripts/wnd_bad.lua')\n" +
            "bad_ok, bad_err = ok, tostring(err)\n" +
            "top = wm:GetParentByAnchor(EWindowAnchor.waTopLeft)\n" +
            "top_again = (wm:GetParentByAnchor(EWindowAnchor.waTopLeft) == top)\n" +
            "wm:SetHeightOffset(40)\n" +
            "bad_anchor = (wm:GetParentByAnchor(EWindowAnchor.waCount) == nil)\n" +
            "wm:CreateWindowNow('NoSuchWindow', EWindowAnchor.waCenter, true)\n" +
            "destroyed = wm:DestroyWindow('NoSuchWindow')\n");
        files["LuaScripts/wnd_bag.lua"] = "\uFEFFlocal wnd = { title = 'Bag' }\nreturn wnd\n";
        files["LuaScripts/wnd_bad.lua"] = "local wnd = {\n";
        using (var run = new ScriptRun(files))
        {
            Register(GlobalWrap.__Register__, WindowManagerWrap.__Register__);
            Started(run);

            Assert.Equal("Bag", run["bag_title"]);
            Assert.Equal(true, run["same_table"]);
            Assert.Equal(true, run["no_table"]);
            Assert.Equal(true, run["missing_file"]);
            Assert.Equal(false, run["bad_ok"]);
            Assert.Contains("wnd_bad.lua", (string)run["bad_err"]);

            // The top-left anchor hangs under the UI camera. SetHeightOffset(40) is called after
            // the anchor already exists, yet the anchor sits at (-w/2, h/2 - 40), for example
            // (-400, 260) on an 800x600 screen, so the offset moves anchors that are already made.
            Transform top = (Transform)run["top"];
            Assert.Equal(true, run["top_again"]);
            Assert.Same(Global.uiCamera.transform, top.parent);
            Assert.Equal(new Vector3(-Screen.width * 0.5f, Screen.height * 0.5f - 40, 0), top.localPosition);
            Assert.Equal(true, run["bad_anchor"]);
            // Asking for waCount gives nil and logs the anchor as 9.
            Assert.Contains("GetParentByAnchor. anchor [9] invalid.", run.Log);

            // An unknown window name only logs an error, and destroying that name returns false.
            Assert.Contains("error: CreateWindow. [NoSuchWindow] prefab not found.", run.Log);
            Assert.Equal(false, run["destroyed"]);
        }
    }

    [Fact]
    public void CreateWindowOpensTheWindowFromAPrefabInAPackage()
    {
        // The package UI/BagWnd as ResourceManager looks for it: a bundle holding BagWnd.prefab.
        string package = Path.Combine(Application.dataPath, "Resources", "Zip", "ui", "bagwnd.assetbundle.bytes");
        Directory.CreateDirectory(Path.GetDirectoryName(package));
        // The package holds a single, empty BagWnd.prefab entry. That is enough for a window named
        // BagWnd to be created under the waBottom anchor and be active.
        using (var zip = new ZipArchive(File.Create(package), ZipArchiveMode.Create))
        {
            zip.CreateEntry("BagWnd.prefab");
        }
        using (var run = new ScriptRun(Scripts("Global.windowManager_s:CreateWindow('BagWnd', EWindowAnchor.waBottom, true)\n")))
        {
            Register(GlobalWrap.__Register__, WindowManagerWrap.__Register__);
            Started(run);

            // The anchor is looked up from C# through the WindowManager on the app object, so it
            // can be compared with the window's parent.
            Transform anchor = run.App.GetComponent<WindowManager>().GetParentByAnchor((int)EWindowAnchor.waBottom);
            GameObject window = GameObject.Find("BagWnd");
            Assert.NotNull(window);
            Assert.Same(anchor, window.transform.parent);
            Assert.True(window.activeInHierarchy);
            Assert.DoesNotContain("prefab not found", run.Log);
        }
        File.Delete(package);
    }

    [Fact]
    public void UtilityHelpersWriteReadAndPlace()
    {
        // The file sits two folders deep inside a fresh temp folder, so WriteStringFile_s must
        // create "sub" itself. The cleanup at the end deletes the outer rest-… folder.
        string file = Path.Combine(Path.GetTempPath(), "rest-" + Guid.NewGuid().ToString("N"), "sub", "note.txt");
        using (var run = new ScriptRun(Scripts(
            "Utility.WriteStringFile_s(note_path, 'hello file')\n" +
            "read_back = Utility.ReadAStringFile_s(note_path)\n" +
            "missing = Utility.ReadAStringFile_s(note_path .. '.none')\n" +
            "size = Utility.GetFileSize_s(note_path)\n" +
            "found = Utility.FindInAllChildren_s(root, 'Button')\n" +
            "Utility.SetTransformPosition_s(found, 1, 2, 3, false)\n" +
            "px, py, pz = Utility.GetTransformPosition_s(found, true)\n" +
            "ip = Utility.IP2Number_s('127.0.0.1')\n" +
            "not_ip = Utility.IP2Number_s('no.address')\n")))
        {
            var root = new GameObject("Root");
            var panel = new GameObject("Panel");
            panel.transform.parent = root.transform;
            // Panel is moved 10 units along x, so a child's local and world x differ by 10.
            panel.transform.localPosition = new Vector3(10, 0, 0);
            var button = new GameObject("Button");
            button.transform.parent = panel.transform;
            Global.lua["root"] = root.transform;
            Global.lua["note_path"] = file;
            Register(UtilityWrap.__Register__);
            Started(run);

            Assert.Equal("hello file", run["read_back"]);
            Assert.Null(run["missing"]);
            // The size is 10, the byte count of "hello file".
            Assert.Equal(10.0, run["size"]);
            Assert.Same(button.transform, run["found"]);
            // Setting with false puts the Button at world (1, 2, 3). Reading with true returns
            // local coordinates, so x is 1 - 10 = -9.
            Assert.Equal(new Vector3(1, 2, 3), button.transform.position);
            Assert.Equal(-9.0, run["px"]);
            Assert.Equal(2.0, run["py"]);
            Assert.Equal(3.0, run["pz"]);
            Assert.Equal(2130706433.0, run["ip"]);
            Assert.Equal(0.0, run["not_ip"]);
        }
        Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(file)), true);
    }

    [Fact]
    public void UtilHelpersFindObjectsKeepValuesHashAndClick()
    {
        // Child_s follows a slash-separated path from root. Peer_s finds Label, which shares
        // Button's parent.
        using (var run = new ScriptRun(Scripts(
            "child = Util.Child_s(root, 'Panel/Button')\n" +
            "peer = Util.Peer_s(child, 'Label')\n" +
            "no_child = (Util.Child_s(root, 'Nothing') == nil)\n" +
            "encoded = Util.Encode_s('hello')\n" +
            "decoded = Util.Decode_s(encoded)\n" +
            "hash = Util.md5_s('abc')\n" +
            "numeric1, numeric2 = Util.IsNumeric_s('-12.5'), Util.IsNumeric_s('1e')\n" +
            "number1, number2 = Util.IsNumber_s('123'), Util.IsNumber_s('-1')\n" +
            "Util.SetInt_s('level', 12)\n" +
            "Util.SetString_s('name', 'hero')\n" +
            "level, name, has = Util.GetInt_s('level'), Util.GetString_s('name'), Util.HasKey_s('level')\n" +
            "Util.RemoveData_s('name')\n" +
            "has_name = Util.HasKey_s('name')\n" +
            "as_int = Util.Int_s('42')\n" +
            "local ok, err = pcall(Util.Int_s, 'forty')\n" +
            "int_ok, int_err = ok, tostring(err)\n" +
            "now = Util.GetTime_s()\n" +
            "clicks = 0\n" +
            "Util.AddClick_s(child, function(go) clicks = clicks + 1; clicked = go end)\n")))
        {
            var root = new GameObject("Root");
            var panel = new GameObject("Panel");
            panel.transform.parent = root.transform;
            var button = new GameObject("Button");
            button.transform.parent = panel.transform;
            var label = new GameObject("Label");
            label.transform.parent = panel.transform;
            Global.lua["root"] = root;
            Register(UtilWrap.__Register__);
            Started(run);

            Assert.Same(button, run["child"]);
            Assert.Same(label, run["peer"]);
            Assert.Equal(true, run["no_child"]);
            // "hello" encodes to "aGVsbG8=" and decodes back. The md5 comes out as lowercase hex.
            Assert.Equal("aGVsbG8=", run["encoded"]);
            Assert.Equal("hello", run["decoded"]);
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", run["hash"]);
            // IsNumeric_s accepts "-12.5" and rejects "1e". IsNumber_s accepts "123" and rejects
            // "-1".
            Assert.Equal(true, run["numeric1"]);
            Assert.Equal(false, run["numeric2"]);
            Assert.Equal(true, run["number1"]);
            Assert.Equal(false, run["number2"]);
            Assert.Equal(12.0, run["level"]);
            Assert.Equal("hero", run["name"]);
            Assert.Equal(true, run["has"]);
            Assert.Equal(false, run["has_name"]);
            // Values set through Util are stored in PlayerPrefs under Const.AppPrefix plus the
            // key.
            Assert.Equal(12, PlayerPrefs.GetInt(Const.AppPrefix + "level"));
            Assert.Equal(42.0, run["as_int"]);
            Assert.Equal(false, run["int_ok"]);
            Assert.Contains("error:", (string)run["int_err"]);
            // GetTime_s must return Unix milliseconds from within the last minute.
            double now = (double)run["now"];
            Assert.InRange(now, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - 60000, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());

            // Each OnClick message reaches the function AddClick_s attached, with the Button as
            // its argument.
            button.SendMessage("OnClick");
            button.SendMessage("OnClick");
            Assert.Equal(2.0, run["clicks"]);
            Assert.Same(button, run["clicked"]);
        }
    }

    [Fact]
    public void EventGroupsCallLuaHandlersAndPassEventsToTheGlobalHandler()
    {
        using (var run = new ScriptRun(Scripts(
            "calls = {}\n" +
            "local global = GlobalEventHandler.New_s()\n" +
            "global:addEventHandler(1, function(sender, args) table.insert(calls, 'global:' .. tostring(sender)) end)\n" +
            "local group = EventHandlerGroup.New_s(global)\n" +
            "group:AddEvent(1)\n" +
            "has1, has2 = group:hasEvent(1), group:hasEvent(2)\n" +
            "group:addEventHandler(1, function(sender, args) table.insert(calls, 'group:' .. tostring(sender)); got_args = args end)\n" +
            "group:addEventHandler(2, function() table.insert(calls, 'undeclared') end)\n" +
            "local function removed() table.insert(calls, 'removed') end\n" +
            "group:addEventHandler(1, removed) group:delEventHandler(1, removed)\n" +
            "global:addEventHandler(1, removed) global:delEventHandler(1, removed)\n" +
            "group:fireEvent(1, 'hero', empty_args)\n" +
            "group:fireEvent(2, 'hero', empty_args)\n" +
            "global:fireEvent(3, 'nobody', empty_args)\n" +
            "call_count = #calls\n" +
            "first, second = calls[1], calls[2]\n" +
            "local ok, err = pcall(group.fireEvent, group, 1, 'hero', 'not args')\n" +
            "bad_args_ok, bad_args_err = ok, tostring(err)\n")))
        {
            // EventArgs.Empty is passed in from C#, so the test can check that the group handler
            // receives that same object.
            Global.lua["empty_args"] = EventArgs.Empty;
            Register(GlobalEventHandlerWrap.__Register__, EventHandlerGroupWrap.__Register__);
            Started(run);

            Assert.Equal(true, run["has1"]);
            Assert.Equal(false, run["has2"]);
            Assert.Equal(2.0, run["call_count"]);
            Assert.Equal("group:hero", run["first"]);
            Assert.Equal("global:hero", run["second"]);
            Assert.Same(EventArgs.Empty, run["got_args"]);
            Assert.Contains("event [2] not declared", run.Log);
            // Passing a string where event args are expected raises a Lua error whose text starts
            // with "error:".
            Assert.Equal(false, run["bad_args_ok"]);
            Assert.StartsWith("error:", (string)run["bad_args_err"]);
        }
    }

    [Fact]
    public void AWindowHandsItsUIEventsToLua()
    {
        using (var run = new ScriptRun(Scripts(
            "local tbl = { name = 'bag' }\n" +
            "clicks, presses = 0, 0\n" +
            "function tbl:on_ok(go) clicks = clicks + 1; click_self = self.name; click_go = go end\n" +
            "function tbl:on_press(go, pressed) presses = presses + 1; press_state = pressed end\n" +
            "wnd:OnInit(tbl)\n" +
            "reg_go = wnd:RegEvent(EWindowEvent.weOnClick, 'OkButton', tbl.on_ok)\n" +
            "wnd:RegEvent(EWindowEvent.weOnPress, ok_button, tbl.on_press, { name = 'other' })\n" +
            "missing = (wnd:RegEvent(EWindowEvent.weOnClick, 'NoSuchChild', tbl.on_ok) == nil)\n" +
            "wnd:Hide()\n" +
            "hidden = wnd.showing\n" +
            "wnd:Show()\n")))
        {
            var window = new GameObject("WndBag");
            GUIBaseLua wnd = window.AddComponent<GUIBaseLua>();
            var panel = new GameObject("Panel");
            panel.transform.parent = window.transform;
            var button = new GameObject("OkButton");
            button.transform.parent = panel.transform;
            Register(GUIBaseLuaWrap.__Register__);
            Global.lua["wnd"] = wnd;
            Global.lua["ok_button"] = button;
            Started(run);

            Assert.Same(button, run["reg_go"]);
            Assert.Equal(true, run["missing"]);
            Assert.Equal(false, run["hidden"]);
            Assert.True(wnd.showing);
            Assert.True(window.activeSelf);

            // The click handler's self is the table given to OnInit, so click_self is "bag".
            button.SendMessage("OnClick");
            Assert.Equal(1.0, run["clicks"]);
            Assert.Equal("bag", run["click_self"]);
            Assert.Same(button, run["click_go"]);
            button.SendMessage("OnPress", true);
            Assert.Equal(true, run["press_state"]);

            // While the window waits, its events are dropped; afterwards they arrive again.
            Global.lua.DoString("wnd:Wait(0.5)");
            button.SendMessage("OnClick");
            Assert.Equal(1.0, run["clicks"]);
            float start = Time.time;
            while (Time.time - start < 0.6f)
            {
                run.Frames(1);
            }
            button.SendMessage("OnClick");
            Assert.Equal(2.0, run["clicks"]);

            // UnRegEvent removes only the click handler, so the press handler still sees false.
            // ClearEvent then removes the rest, and a later press leaves press_state at false.
            Global.lua.DoString("wnd:UnRegEvent(EWindowEvent.weOnClick, 'OkButton')");
            button.SendMessage("OnClick");
            button.SendMessage("OnPress", false);
            Assert.Equal(2.0, run["clicks"]);
            Assert.Equal(false, run["press_state"]);

            Global.lua.DoString("wnd:ClearEvent()");
            button.SendMessage("OnPress", true);
            Assert.Equal(false, run["press_state"]);
        }
    }

    /// <summary>
    /// A one-thread HTTP server on 127.0.0.1: answers "<method> <path> <body>", or never answers
    /// when `silent`.
    /// </summary>
    private sealed class LocalWebServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, and Url reads back the port that was assigned.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// A silent server keeps its accepted clients here without answering them, so the caller
        /// has to time out. Dispose closes them.
        /// </summary>
        private readonly List<TcpClient> held = new List<TcpClient>();
        private readonly Thread thread;
        private readonly bool silent;
        public string LastContentType;

        public LocalWebServer(bool silent = false)
        {
            this.silent = silent;
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public string Url
        {
            get { return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        private void Serve()
        {
            try
            {
                // The loop ends only when Stop makes AcceptTcpClient throw. Those two exceptions
                // are caught so the background thread finishes quietly.
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    if (silent)
                    {
                        held.Add(client);
                        continue;
                    }
                    using (client)
                    {
                        NetworkStream stream = client.GetStream();
                        var head = new StringBuilder();
                        // The header is read one byte at a time until the blank line that ends it,
                        // or until the stream closes.
                        while (!head.ToString().EndsWith("\r\n\r\n"))
                        {
                            int b = stream.ReadByte();
                            if (b < 0) break;
                            head.Append((char)b);
                        }
                        string[] lines = head.ToString().Split("\r\n");
                        string[] first = lines[0].Split(' ');
                        int length = 0;
                        foreach (string line in lines)
                        {
                            // "Content-Length:" is 15 characters and "Content-Type:" is 13, which
                            // is where the values start.
                            if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                                length = int.Parse(line.Substring(15).Trim());
                            if (line.StartsWith("Content-Type:", StringComparison.OrdinalIgnoreCase))
                                LastContentType = line.Substring(13).Trim();
                        }
                        byte[] body = new byte[length];
                        int read = 0;
                        // The body is read until Content-Length bytes have arrived or the stream
                        // ends.
                        while (read < length)
                        {
                            int n = stream.Read(body, read, length - read);
                            if (n <= 0) break;
                            read += n;
                        }
                        // The reply is the method, the path and the body joined by spaces. A GET
                        // with no body therefore gives "GET /list?page=2 ", with a trailing space.
                        byte[] answer = Encoding.UTF8.GetBytes(first[0] + " " + first[1] + " " + Encoding.UTF8.GetString(body));
                        // Content-Length is set to the reply's byte count and the connection is
                        // closed after one answer.
                        byte[] header = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + answer.Length + "\r\nConnection: close\r\n\r\n");
                        stream.Write(header, 0, header.Length);
                        stream.Write(answer, 0, answer.Length);
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            listener.Stop();
            foreach (TcpClient client in held)
            {
                client.Dispose();
            }
        }
    }

    private static void FramesUntil(ScriptRun run, string luaGlobal, double seconds = 10)
    {
        // Frames run until the Lua global is set or the wall-clock limit passes. Each 5 ms sleep
        // gives the server thread and the web request time to move on. A timeout returns quietly
        // and leaves the failure to the assertions.
        DateTime end = DateTime.UtcNow.AddSeconds(seconds);
        while (run[luaGlobal] == null && DateTime.UtcNow < end)
        {
            run.Frames(1);
            Thread.Sleep(5);
        }
    }

    [Fact]
    public void WebDataAgentGetsAndPostsToLuaCallbacks()
    {
        using (var server = new LocalWebServer())
        using (var run = new ScriptRun(Scripts(
            "local agent = WebDataAgent.getInstance_s()\n" +
            "same_agent = (agent == WebDataAgent.getInstance_s())\n" +
            "local got = { tag = 'get' }\n" +
            "function got:done(text, err) get_self, get_text, get_err = self.tag, text, err end\n" +
            "agent:GetWebData(base_url .. '/list?page=2', 5, got.done, got)\n" +
            "local posted = { tag = 'post' }\n" +
            "function posted:done(text, err) post_self, post_text, post_err = self.tag, text, err end\n" +
            "agent:PostWebData(base_url .. '/save', 'name=hero', '', 5, posted.done, posted)\n")))
        {
            Global.lua["base_url"] = server.Url;
            Register(WebDataAgentWrap.__Register__);
            Started(run);
            FramesUntil(run, "get_text");
            FramesUntil(run, "post_text");

            Assert.Equal(true, run["same_agent"]);
            Assert.Equal("get", run["get_self"]);
            Assert.Equal("GET /list?page=2 ", run["get_text"]);
            Assert.Null(run["get_err"]);
            Assert.Equal("post", run["post_self"]);
            Assert.Equal("POST /save name=hero", run["post_text"]);
            Assert.Null(run["post_err"]);
            Assert.Equal("application/x-www-form-urlencoded", server.LastContentType);
        }
    }

    [Fact]
    public void WebDataAgentReportsRefusedAndTimedOutRequests()
    {
        int closedPort;
        // A listener is started on a free port and stopped at once, so nothing listens there and
        // the request is refused.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        closedPort = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (var silent = new LocalWebServer(silent: true))
        using (var run = new ScriptRun(Scripts(
            "local agent = WebDataAgent.getInstance_s()\n" +
            "agent:GetWebData(closed_url, 5, function(text, err) refused_text, refused_err = tostring(text), err end, nil)\n" +
            "agent:GetWebData(silent_url, 0.3, function(text, err) slow_text, slow_err = tostring(text), err end, nil)\n")))
        {
            Global.lua["closed_url"] = "http://127.0.0.1:" + closedPort + "/";
            Global.lua["silent_url"] = silent.Url + "/";
            Register(WebDataAgentWrap.__Register__);
            Started(run);
            FramesUntil(run, "refused_err");
            FramesUntil(run, "slow_err");

            Assert.Equal("nil", run["refused_text"]);
            Assert.False(string.IsNullOrEmpty((string)run["refused_err"]));
            Assert.Equal("nil", run["slow_text"]);
            Assert.Equal("timeout", run["slow_err"]);
        }
    }

    /// <summary>
    /// Where a shot from `start` at `velocity` under `gravity` is when its x reaches `x`.
    /// </summary>
    private static float HeightAt(Vector2 start, Vector2 velocity, Vector2 gravity, float x)
    {
        // t is the time to reach x, and the height follows y0 + vy·t + ½·g·t². For example,
        // starting at 0 with velocity (10, 5) under g = -9.8, x = 10 gives t = 1 and a height of 5
        // - 4.9 = 0.1.
        float t = (x - start.x) / velocity.x;
        return start.y + velocity.y * t + 0.5f * gravity.y * t * t;
    }

    [Fact]
    public void TrajectoryDirectionsReachTheTargetAndObstaclesAreFound()
    {
        using (var run = new ScriptRun(Scripts(
            "local start, target, g, out = {x=0, y=0}, {x=10, y=2}, {x=0, y=-9.8}, {x=0, y=0}\n" +
            "high_ok, high = TrajectoryCalculation.CalculationShootDirHigh_s(start, target, 15, g, out)\n" +
            "low_ok, low = TrajectoryCalculation.CalculationShootDirLow_s(start, target, 15, g, out)\n" +
            "far_ok = TrajectoryCalculation.CalculationShootDirHigh_s(start, {x=100, y=0}, 15, g, out)\n" +
            "wall_hit = TrajectoryCalculation.DetactionParabolaCollide_s(start, {x=low.x*15, y=low.y*15}, g, {x=5, y=30})\n" +
            "wall_clear = TrajectoryCalculation.DetactionParabolaCollide_s(start, {x=high.x*15, y=high.y*15}, g, {x=5, y=3})\n" +
            "hx, hy, lx, ly = high.x, high.y, low.x, low.y\n")))
        {
            Register(TrajectoryCalculationWrap.__Register__);
            Started(run);

            Assert.Equal(true, run["high_ok"]);
            Assert.Equal(true, run["low_ok"]);
            Assert.Equal(false, run["far_ok"]);
            var high = new Vector2((float)(double)run["hx"], (float)(double)run["hy"]);
            var low = new Vector2((float)(double)run["lx"], (float)(double)run["ly"]);
            Assert.InRange(high.magnitude, 0.999f, 1.001f);
            Assert.True(high.y > low.y);
            var g = new Vector2(0, -9.8f);
            // Both directions, at speed 15, must reach a height within 0.05 of 2 when x reaches
            // 10.
            Assert.InRange(HeightAt(Vector2.zero, high * 15, g, 10), 1.95f, 2.05f);
            Assert.InRange(HeightAt(Vector2.zero, low * 15, g, 10), 1.95f, 2.05f);
            Assert.Equal(true, run["wall_hit"]);
            Assert.Equal(false, run["wall_clear"]);
        }
    }

    [Fact]
    public void WrongCallsFromLuaAreErrorsScriptsCanCatch()
    {
        using (var run = new ScriptRun(Scripts(
            "local function try(f, ...) local ok, err = pcall(f, ...) return ok, tostring(err) end\n" +
            "a_ok, a_err = try(GUIBaseLua.New_s)\n" +
            "b_ok, b_err = try(ServerParam.New_s, 1)\n" +
            "c_ok, c_err = try(GameRandom.RandonMinAndMax_s, 1)\n" +
            "d_ok, d_err = try(EventHandlerGroup.New_s, 'text')\n" +
            "local sp = ServerParam.New_s()\n" +
            "sp.loginServer = '127.0.0.1:9000'\n" +
            "local gp = GameParam.New_s()\n" +
            "gp.serverParam = sp\n" +
            "login = gp.serverParam.loginServer\n" +
            "e_ok, e_err = try(function() gp.serverParam = 'no param' end)\n")))
        {
            Register(GUIBaseLuaWrap.__Register__, ServerParamWrap.__Register__, GameParamWrap.__Register__,
                GameRandomWrap.__Register__, EventHandlerGroupWrap.__Register__);
            Started(run);

            Assert.Equal(false, run["a_ok"]);
            Assert.Contains("GUIBaseLua class does not have a constructor function", (string)run["a_err"]);
            Assert.Equal(false, run["b_ok"]);
            Assert.Contains("invalid arguments to method: Logic.ServerParam.New", (string)run["b_err"]);
            Assert.Equal(false, run["c_ok"]);
            Assert.Equal(false, run["d_ok"]);
            Assert.Contains("invalid arguments to method: Logic.EventHandlerGroup.New", (string)run["d_err"]);
            Assert.Equal("127.0.0.1:9000", run["login"]);
            Assert.Equal(false, run["e_ok"]);
        }
    }

    [Fact]
    public void DecimalsCompareWithLuaNumbersAtFullPrecision()
    {
        using (var run = new ScriptRun(Scripts(
            "local d = Decimal.New_s(1234567.2)\n" +
            "lt = getmetatable(d).__lt(d, 1234567.4)\n" +
            "le = getmetatable(d).__le(d, 1234567.3)\n")))
        {
            Register(decimalWrap.__Register__);
            Started(run);

            Assert.Equal(true, run["lt"]);
            Assert.Equal(true, run["le"]);
        }
    }

    [Fact]
    public void AThreadedLogCallbackGetsOnlyTheMainThreadsMessages()
    {
        using (var run = new ScriptRun(Scripts(
            "regLuaWrap('Application').RegisterLogCallbackThreaded_s(function(msg) logged = (logged or '') .. msg .. ';' end)\n")))
        {
            try
            {
                Started(run);
                // The worker is joined before the main thread logs, so its message has already
                // been issued when the check runs.
                var worker = new Thread(() => Debug.Log("worker"));
                worker.Start();
                worker.Join();
                Debug.Log("main");

                Assert.Contains("main;", (string)run["logged"]);
                Assert.DoesNotContain("worker;", (string)run["logged"]);
            }
            finally
            {
                // The callback is removed even when an assertion fails, so logging after this test
                // does not reach a Lua function of a finished run.
                Application.RegisterLogCallbackThreaded(null);
            }
        }
    }

    [Fact]
    public void LuaSetComponentsTurnAndFollowOverFrames()
    {
        using (var run = new ScriptRun(Scripts(
            "spinner.rotateSpeed = 90\n" +
            "bar.target = hero\n" +
            "bar.height = 2\n" +
            "bar.screenWidth = 1000\n")))
        {
            SlowRotate spinner = new GameObject("Spinner").AddComponent<SlowRotate>();
            var heroObj = new GameObject("Hero");
            GUIStateBar bar = new GameObject("HeroBar").AddComponent<GUIStateBar>();
            Register(SlowRotateWrap.__Register__, GUIStateBarWrap.__Register__);
            Global.lua["spinner"] = spinner;
            Global.lua["bar"] = bar;
            Global.lua["hero"] = heroObj.transform;
            Started(run);

            Camera cam = Global.Camera;
            // The point 10 units in front of the camera is the head. The hero stands 2 below it,
            // matching the bar's height of 2.
            Vector3 head = cam.transform.position + cam.transform.forward * 10;
            heroObj.transform.position = head - Vector3.up * 2;
            float yaw = spinner.transform.eulerAngles.y;
            float t0 = Time.time;
            run.Frames(10);
            float turned = Mathf.DeltaAngle(yaw, spinner.transform.eulerAngles.y);
            // The spinner must have turned 90 degrees per second of elapsed game time, within half
            // a degree.
            Assert.InRange(turned, 90 * (Time.time - t0) - 0.5f, 90 * (Time.time - t0) + 0.5f);

            Vector3 vp = cam.WorldToViewportPoint(head);
            // The bar's local position is the viewport offset from the centre, scaled by 1000
            // across and by 1000 × height / width up. On a 1600x900 screen, for example, that is
            // 562.5 up.
            float height = 1000f * Screen.height / Screen.width;
            Assert.InRange(bar.transform.localPosition.x, (vp.x - 0.5f) * 1000 - 0.01f, (vp.x - 0.5f) * 1000 + 0.01f);
            Assert.InRange(bar.transform.localPosition.y, (vp.y - 0.5f) * height - 0.01f, (vp.y - 0.5f) * height + 0.01f);
            Assert.Equal(Vector3.one, bar.transform.localScale);

            // Behind the camera the bar shrinks away, and comes back in front of it.
            heroObj.transform.position = cam.transform.position - cam.transform.forward * 10;
            run.Frames(1);
            Assert.Equal(Vector3.zero, bar.transform.localScale);
            heroObj.transform.position = head - Vector3.up * 2;
            run.Frames(1);
            Assert.Equal(Vector3.one, bar.transform.localScale);
        }
    }

    [Fact]
    public void DragAndDropItemsCallTheirLuaFunctions()
    {
        using (var run = new ScriptRun(Scripts(
            "local item = GUIDragDropBase.Get_s(card)\n" +
            "same_item = (GUIDragDropBase.Get_s(card) == item)\n" +
            "item.funcOnDragDropStart = function(go) started_go = go end\n" +
            "item.funcOnDragDropRelease = function(go, surface) released_go = go; dropped_on = surface end\n" +
            "item:StartDragging()\n")))
        {
            var card = new GameObject("Card");
            var slot = new GameObject("Slot");
            Register(GUIDragDropBaseWrap.__Register__);
            Global.lua["card"] = card;
            Started(run);

            Assert.Equal(true, run["same_item"]);
            Assert.Same(card, run["started_go"]);
            UICamera.hoveredObject = slot;
            card.SendMessage("OnDragEnd");
            Assert.Same(card, run["released_go"]);
            Assert.Same(slot, run["dropped_on"]);
        }
    }

    [Fact]
    public void ScriptsReadTextLinesAndMeasureOnTheGround()
    {
        using (var run = new ScriptRun(Scripts(
            "local reader = CustomStreamReader.New_s(text_bytes)\n" +
            "line1 = reader:ReadLine()\n" +
            "line2 = reader:ReadLine()\n" +
            "rest = reader:ReadToEnd()\n" +
            "at_end = reader.EndOfStream\n" +
            "reader:Close()\n" +
            "local chars = {0, 0, 0, 0}\n" +
            "chars_count = StreamReader.New_s(text_stream):Read(chars, 1, 2)\n" +
            "chars_read = table.concat(chars, ',')\n" +
            "dist = Extensions.Distance_s({x=0, y=0, z=0}, {x=3, y=4, z=12})\n" +
            "dist_xz = Extensions.DistanceXZ_s({x=0, y=0, z=0}, {x=3, y=4, z=12})\n" +
            "local flat = Extensions.ToVector2_s({x=3, y=4, z=12})\n" +
            "fx, fy = flat.x, flat.y\n" +
            "local back = Extensions.ToVector3_s({x=3, y=12})\n" +
            "bx, by, bz = back.x, back.y, back.z\n" +
            "Extensions.Layer_s(root, 5)\n")))
        {
            var root = new GameObject("Root");
            var child = new GameObject("Child");
            child.transform.parent = root.transform;
            Register(CustomStreamReaderWrap.__Register__, StreamReaderWrap.__Register__, ExtensionsWrap.__Register__);
            Global.lua["text_stream"] = new MemoryStream(Encoding.UTF8.GetBytes("hi"));
            Global.lua["text_bytes"] = Encoding.UTF8.GetBytes("\uFEFFfirst line\r\nsecond\nthe rest\n");
            Global.lua["root"] = root;
            Started(run);

            Assert.Equal("first line", run["line1"]);
            Assert.Equal("second", run["line2"]);
            Assert.Equal("the rest\n", run["rest"]);
            Assert.Equal(true, run["at_end"]);
            Assert.Equal(2.0, run["chars_count"]);
            Assert.Equal("0,104,105,0", run["chars_read"]);
            Assert.InRange((double)run["dist"], 12.999, 13.001);
            Assert.InRange((double)run["dist_xz"], 12.369, 12.370);
            Assert.Equal(3.0, run["fx"]);
            Assert.Equal(12.0, run["fy"]);
            Assert.Equal(new Vector3(3, 0, 12), new Vector3((float)(double)run["bx"], (float)(double)run["by"], (float)(double)run["bz"]));
            Assert.Equal(5, root.layer);
            Assert.Equal(5, child.layer);
        }
    }

    [Fact]
    public void AViewportCameraFitsBetweenItsCorners()
    {
        using (var run = new ScriptRun(Scripts(
            "view.sourceCamera = source\n" +
            "view.topLeft = top_left\n" +
            "view.bottomRight = bottom_right\n" +
            "view.fullSize = 4\n")))
        {
            Camera source = Global.Camera;
            var viewObj = new GameObject("ViewportCamera");
            Camera viewCam = viewObj.AddComponent<Camera>();
            viewCam.orthographic = true;
            GUIViewport view = viewObj.AddComponent<GUIViewport>();
            var topLeft = new GameObject("TopLeft");
            var bottomRight = new GameObject("BottomRight");
            // The corners sit at viewport points (0.25, 0.75) and (0.75, 0.5) of the source
            // camera, 10 units away. The expected rect is therefore x 0.25, y 0.5, width 0.5 and
            // height 0.25, and with fullSize 4 the orthographic size must be 1.
            topLeft.transform.position = source.ViewportToWorldPoint(new Vector3(0.25f, 0.75f, 10));
            bottomRight.transform.position = source.ViewportToWorldPoint(new Vector3(0.75f, 0.5f, 10));
            Register(GUIViewportWrap.__Register__);
            Global.lua["view"] = view;
            Global.lua["source"] = source;
            Global.lua["top_left"] = topLeft.transform;
            Global.lua["bottom_right"] = bottomRight.transform;
            Started(run);
            // Two more frames after the start hook let the viewport component apply the values Lua
            // set before the rect is read.
            run.Frames(2);

            Rect rect = viewCam.rect;
            Assert.InRange(rect.x, 0.249f, 0.251f);
            Assert.InRange(rect.y, 0.499f, 0.501f);
            Assert.InRange(rect.width, 0.499f, 0.501f);
            Assert.InRange(rect.height, 0.249f, 0.251f);
            Assert.InRange(viewCam.orthographicSize, 0.999f, 1.001f);
        }
    }
}
