// The game's TCP client (veldaza.net): frames on the wire, reassembly, breathe() dispatch, errors.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using veldaza.net;
using Xunit;

public class NetTests
{
    // A connected client and the server side of its connection.
    private static JgClientTcpSocket Connect(out Socket server, out TcpListener listener)
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
        // connect.
        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var client = new JgClientTcpSocket();
        Assert.True(client.connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
        server = listener.AcceptSocket();
        // A five-second receive timeout makes ReadExactly fail instead of hanging when the client
        // sends less than expected.
        server.ReceiveTimeout = 5000;
        // Polls IsConnected while pumping breathe up to 200 times with short sleeps, then requires
        // the connection to be up.
        for (int i = 0; i < 200 && !client.IsConnected; i++)
        {
            client.breathe(10);
            Thread.Sleep(5);
        }
        Assert.True(client.IsConnected);
        return client;
    }

    private static byte[] ReadExactly(Socket s, int n)
    {
        byte[] b = new byte[n];
        // Receive may return fewer bytes than asked, so it loops until n are in. A zero return
        // means the peer closed and fails the test.
        for (int got = 0; got < n; )
        {
            int r = s.Receive(b, got, n - got, SocketFlags.None);
            Assert.True(r > 0, "connection closed early");
            got += r;
        }
        return b;
    }

    // One frame as the server reads it: (cmd, payload).
    private static Tuple<int, byte[]> ReadFrame(Socket s)
    {
        // The 8-byte header holds the payload length shifted left by one, so its low bit must be
        // 0, then the command. Bytes 4 to 7 are not read.
        byte[] head = ReadExactly(s, 8);
        int doubled = BitConverter.ToUInt16(head, 0);
        Assert.Equal(0, doubled & 1);
        return Tuple.Create((int)BitConverter.ToUInt16(head, 2), ReadExactly(s, doubled >> 1));
    }

    private static byte[] Frame(int cmd, byte[] data, int offset, int len)
    {
        // Builds a frame the way ReadFrame parses it: length << 1, command, four zero bytes, then
        // len bytes copied from data at offset.
        byte[] f = new byte[8 + len];
        BitConverter.GetBytes((ushort)(len << 1)).CopyTo(f, 0);
        BitConverter.GetBytes((ushort)cmd).CopyTo(f, 2);
        Array.Copy(data, offset, f, 8, len);
        return f;
    }

    private static byte[] Pattern(int n)
    {
        byte[] b = new byte[n];
        for (int i = 0; i < n; i++)
        {
            // Each byte depends on its index, so a dropped or misplaced byte changes the compared
            // content.
            b[i] = (byte)(i * 7 + 3);
        }
        return b;
    }

    private static void BreatheUntil(JgClientTcpSocket client, Func<bool> done)
    {
        // Pumps breathe until done holds or 200 rounds pass; the caller asserts the outcome
        // afterwards.
        for (int i = 0; i < 200 && !done(); i++)
        {
            client.breathe(10);
            Thread.Sleep(5);
        }
    }

    private static void FramesUntil(ScriptRun run, Func<bool> done)
    {
        // The same wait driven by whole engine frames, for sockets the Lua scripts own.
        for (int i = 0; i < 200 && !done(); i++)
        {
            run.Frames(1);
            Thread.Sleep(5);
        }
    }

    [Fact]
    public void SendWritesShortFramesAndSplitsLongMessages()
    {
        Socket server;
        TcpListener listener;
        JgClientTcpSocket client = Connect(out server, out listener);
        try
        {
            byte[] shortMsg = Pattern(100);
            // 100 bytes fit in one frame, which keeps the caller's command 42.
            Assert.True(client.send(42, shortMsg));
            var f = ReadFrame(server);
            Assert.Equal(42, f.Item1);
            Assert.Equal(shortMsg, f.Item2);

            byte[] longMsg = Pattern(3000);
            // 3000 bytes are split into three frames. The start frame (cmd 1) has a 1016-byte
            // payload: an inner 8-byte header with 3000 << 1 and the real command 300, then 1008
            // data bytes. Next come a middle frame (cmd 1) of 1016 bytes and an end frame (cmd 2)
            // of 976. 1008 + 1016 + 976 = 3000.
            Assert.True(client.send(300, longMsg));
            var first = ReadFrame(server);
            Assert.Equal(1, first.Item1);
            Assert.Equal(1016, first.Item2.Length);
            Assert.Equal(3000, BitConverter.ToUInt16(first.Item2, 0) >> 1);
            Assert.Equal(300, BitConverter.ToUInt16(first.Item2, 2));
            var middle = ReadFrame(server);
            var last = ReadFrame(server);
            Assert.Equal(1, middle.Item1);
            Assert.Equal(1016, middle.Item2.Length);
            Assert.Equal(2, last.Item1);
            Assert.Equal(976, last.Item2.Length);
            // Rebuilds the message by dropping the start frame's inner header and appending the
            // rest in order.
            var whole = new List<byte>(first.Item2.AsSpan(8).ToArray());
            whole.AddRange(middle.Item2);
            whole.AddRange(last.Item2);
            Assert.Equal(longMsg, whole.ToArray());
        }
        finally
        {
            client.close();
            server.Close();
            listener.Stop();
        }
    }

    [Fact]
    public void ReceivedFramesReachOnPacketWholeAfterBreathe()
    {
        Socket server;
        TcpListener listener;
        JgClientTcpSocket client = Connect(out server, out listener);
        try
        {
            var got = new List<Tuple<int, byte[]>>();
            // onPacket gets each packet after reassembly; the callback records its command and
            // payload.
            client.onPacket = (s, p) => got.Add(Tuple.Create(p.Command, p.readData(p.Length)));

            byte[] shortMsg = Pattern(20);
            byte[] longMsg = Pattern(2100);
            // Wire layout: the 28-byte short frame, then the 1024-byte start frame with an inner
            // header for 2100 bytes and command 77 plus 1008 data bytes. After it come frames of
            // 1008 and 100 bytes carrying 1000 and 92 more bytes, and 1008 + 1000 + 92 = 2100.
            var wire = new List<byte>(Frame(7, shortMsg, 0, 20));
            byte[] firstPiece = new byte[8 + 1008];
            BitConverter.GetBytes((ushort)(2100 << 1)).CopyTo(firstPiece, 0);
            BitConverter.GetBytes((ushort)77).CopyTo(firstPiece, 2);
            Array.Copy(longMsg, 0, firstPiece, 8, 1008);
            wire.AddRange(Frame(1, firstPiece, 0, firstPiece.Length));
            wire.AddRange(Frame(1, longMsg, 1008, 1000));
            wire.AddRange(Frame(2, longMsg, 2008, 92));
            byte[] bytes = wire.ToArray();
            // Sent in two parts that cut a frame, so the tail waits for the next read.
            server.Send(bytes, 0, 1500, SocketFlags.None);
            // The first 1500 bytes end inside the middle frame, which spans 1052 to 2060. Only the
            // short packet is complete, so the start piece alone must not be dispatched.
            BreatheUntil(client, () => got.Count > 0);
            Assert.Single(got);
            // The remaining bytes complete the split message, which must arrive as one packet
            // under command 77 with all 2100 original bytes.
            server.Send(bytes, 1500, bytes.Length - 1500, SocketFlags.None);
            BreatheUntil(client, () => got.Count > 1);

            Assert.Equal(2, got.Count);
            Assert.Equal(7, got[0].Item1);
            Assert.Equal(shortMsg, got[0].Item2);
            Assert.Equal(77, got[1].Item1);
            Assert.Equal(longMsg, got[1].Item2);
        }
        finally
        {
            client.close();
            server.Close();
            listener.Stop();
        }
    }

    [Fact]
    public void BrokenSplitClosesAndIsLoggedAndSendWhenClosedFails()
    {
        // NetAgent gives the network layer its logger; its lines reach the game's log.
        var agent = new UnityEngine.GameObject("net").AddComponent<NetAgent>();
        agent.Initial();
        Debuger.EnableLog = true;
        var log = new System.IO.StringWriter();
        var oldOut = Console.Out;
        // Console output goes to a StringWriter so the logged message can be searched. The finally
        // block restores it, turns logging off and clears Logger.logger.
        Console.SetOut(log);
        Socket server;
        TcpListener listener;
        JgClientTcpSocket client = Connect(out server, out listener);
        try
        {
            bool closed = false;
            // The test waits on onClosed: an end frame with no open split makes the client drop
            // the connection.
            client.onClosed = s => closed = true;
            // An end piece (cmd 2) with no start piece before it.
            server.Send(Frame(2, Pattern(10), 0, 10));
            BreatheUntil(client, () => closed);

            Assert.True(closed);
            Assert.False(client.IsConnected);
            Assert.Contains("unexpected AssembleEnd packet", log.ToString());
            // Once closed, send returns false, and so does a client that never connected.
            Assert.False(client.send(5, Pattern(10)));
            Assert.False(new JgClientTcpSocket().send(5, Pattern(10)));
        }
        finally
        {
            Console.SetOut(oldOut);
            Debuger.EnableLog = false;
            Logger.logger = null;
            UnityEngine.Object.DestroyImmediate(agent.gameObject);
            client.close();
            server.Close();
            listener.Stop();
        }
    }

    [Fact]
    public void NetAgentSendsDefinedPacketsAndHandsReceivedOnesToLua()
    {
        // The Lua script opens the connection itself, so the test only listens and accepts.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var files = new Dictionary<string, string>
        {
            ["LuaScripts/LuaScriptLoadList"] = "LuaScripts/main.lua\n",
            ["LuaScripts/main.lua"] =
                "function debug.logerror(m) last_error = tostring(m); return m end\n" +
                "local app = {}\n" +
                "function app.awake() end function app.late_update() end function app.fixed_update() end\n" +
                "function app.destroy() end function app.onApplicationQuit() end\n" +
                "function app.start()\n" +
                "  agent:RegPacketDefine(9, {'int32', 'string16'})\n" +
                "  sock = JgClientTcpSocket.New()\n" +
                "  sock.lua_onPacket = function(s, cmd, data, len)\n" +
                "    if cmd == 9 then got_a, got_b, got_len = data[1], data[2], len\n" +
                "    else raw_cmd, raw_v = cmd, data:readInt32() end\n" +
                "  end\n" +
                "  agent:InitSocket(sock, 1)\n" +
                "  sock:connect('127.0.0.1', " + port + ")\n" +
                "end\n" +
                "function app.update()\n" +
                "  if sock.IsConnected and not sent then sent = agent:SendPacket(sock, 9, {1234, 'hi'}) end\n" +
                "end\n" +
                "return app\n",
        };
        Socket server = null;
        try
        {
            using (var run = new ScriptRun(files))
            {
                // The wraps the script uses, and the agent as Global hands it out (LuaBinder isn't built yet).
                IntPtr L = Global.lua.L;
                NetAgentWrap.__Register__(L);
                ClientTcpSocketWrap.__Register__(L);
                JgClientTcpSocketWrap.__Register__(L);
                JgPacketWrap.__Register__(L);
                Global.lua["agent"] = Global.netAgent;
                // Runs frames until the connect issued in the start hook shows up as a pending
                // connection.
                FramesUntil(run, () => listener.Pending());
                Assert.True(listener.Pending());
                server = listener.AcceptSocket();
                server.ReceiveTimeout = 5000;
                // sent is set by update once the socket reports IsConnected. Its value must equal
                // the 8-byte payload length checked below.
                FramesUntil(run, () => run["sent"] != null);
                // debug.logerror is redefined in the script, so last_error stays nil unless a Lua
                // error was reported.
                Assert.Null(run["last_error"]);
                Assert.Equal(8.0, run["sent"]);
                var f = ReadFrame(server);
                Assert.Equal(9, f.Item1);
                // The payload is compared byte for byte with the encoding of {1234, 'hi'} under
                // the two field types defined for command 9.
                Assert.Equal(new byte[] { 0xD2, 0x04, 0, 0, 2, 0, (byte)'h', (byte)'i' }, f.Item2);

                byte[] defined = { 0xF9, 0xFF, 0xFF, 0xFF, 2, 0, (byte)'o', (byte)'k' };
                // Command 9 is defined, so Lua gets a table of decoded fields and the length.
                // Command 5 is not, so Lua reads its data raw through readInt32.
                server.Send(Frame(9, defined, 0, defined.Length));
                server.Send(Frame(5, BitConverter.GetBytes(77), 0, 4));
                FramesUntil(run, () => run["raw_v"] != null);
                Assert.Null(run["last_error"]);
                Assert.Equal(-7.0, run["got_a"]);
                Assert.Equal("ok", run["got_b"]);
                Assert.Equal(8.0, run["got_len"]);
                Assert.Equal(5.0, run["raw_cmd"]);
                Assert.Equal(77.0, run["raw_v"]);
            }
        }
        finally
        {
            // server stays null when the test failed before accepting.
            if (server != null)
            {
                server.Close();
            }
            listener.Stop();
        }
    }

    [Fact]
    public void PeekSeesDataAfterAFullPieceWasReadExactly()
    {
        // Writes piece_size + 5 bytes, reads exactly one full piece, then peeks the 5 left. The
        // peek must find them in the next piece, in order.
        var buff = new SocketIOBuffer();
        byte[] data = Pattern(PieceBuffer.piece_size + 5);
        buff.write(data, 0, data.Length);
        byte[] first = new byte[PieceBuffer.piece_size];
        Assert.Equal(first.Length, buff.read(first, 0, first.Length));

        byte[] rest = new byte[5];
        Assert.Equal(5, buff.peek(rest, 0, 5));
        Assert.Equal(data.AsSpan(PieceBuffer.piece_size).ToArray(), rest);
    }
}
