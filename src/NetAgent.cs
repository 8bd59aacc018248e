using System;
using System.Collections.Specialized;
using System.Net;
using LuaInterface;
using UnityEngine;
using veldaza.net;

/// <summary>
/// The game's connections, on the GameApp object. Scripts make a JgClientTcpSocket, give it to
/// InitSocket with a slot index below MAX_INDEX, and NetAgent then breathes it every frame and
/// handles its events. A message registered with RegPacketDefine(cmd, define) is a list of field
/// types (define[1..n]: byte, int16, uint16, int32, uint32, int64, uint64, float, double, string8,
/// string16): SendPacket writes a Lua array in that layout, and a received one reaches the
/// socket's lua_onPacket as an array (socket, cmd, values, len); any other packet reaches it as
/// the JgPacket itself.
/// </summary>
public class NetAgent : MonoBehaviour
{
    public static int MAX_INDEX = 8;

    public string LoginServerIP;
    public int LoginServerPort;

    private JgClientTcpSocket[] m_sockets;
    private ListDictionary m_defines;
    private JgBinaryWriter m_writer;

    public void Initial()
    {
        m_sockets = new JgClientTcpSocket[MAX_INDEX];
        m_defines = new ListDictionary();
        m_writer = new JgBinaryWriter();
        veldaza.net.Logger.logger = new veldaza.net.DebugLogger();
    }

    /// <summary>
    /// Puts the socket in slot index (userData) and hands its events to this agent.
    /// </summary>
    public void InitSocket(JgClientTcpSocket socket, uint index)
    {
        m_sockets[index] = socket;
        socket.userData = index;
        socket.onConnected = on_socketConnected;
        socket.onConnError = on_socketConnError;
        socket.onClosed = on_socketClosed;
        socket.onError = on_socketError;
        socket.onInvalidPacket = on_invalidPacket;
        socket.onPacket = on_packet;
    }

    void Update()
    {
        if (m_sockets == null)
            return;
        int interval = (int)(Time.deltaTime * 1000);
        for (int i = 0; i < m_sockets.Length; i++)
        {
            if (m_sockets[i] != null)
                m_sockets[i].breathe(interval);
        }
    }

    void OnDestroy()
    {
        if (m_sockets == null)
            return;
        for (int i = 0; i < m_sockets.Length; i++)
        {
            if (m_sockets[i] != null)
                m_sockets[i].close();
            m_sockets[i] = null;
        }
    }

    public void RegPacketDefine(uint cmd, LuaTable define)
    {
        m_defines[cmd] = define;
    }

    // The socket's own lua_on* handlers carry these events to Lua; the agent logs them.
    public void on_socketConnected(ClientTcpSocket socket)
    {
        veldaza.net.Logger.Log("{0} connected", socket);
    }

    public void on_socketConnError(ClientTcpSocket socket, int error)
    {
        veldaza.net.Logger.Log("error: {0} connect failed ({1})", socket, error);
    }

    public void on_socketClosed(ClientTcpSocket socket)
    {
        veldaza.net.Logger.Log("{0} closed", socket);
    }

    public void on_socketError(ClientTcpSocket socket, int error)
    {
        veldaza.net.Logger.Log("error: {0} socket error ({1})", socket, error);
    }

    public void on_invalidPacket(ClientTcpSocket socket, int cmd, int len)
    {
        veldaza.net.Logger.Log("error: {0} invalid packet cmd:{1} len:{2}", socket, cmd, len);
    }

    public void on_packet(ClientTcpSocket socket, JgPacket packet)
    {
        JgClientTcpSocket jgSocket = socket as JgClientTcpSocket;
        if (jgSocket == null || jgSocket.lua_onPacket == null)
            return;
        LuaTable define = (LuaTable)m_defines[(uint)packet.Command];
        if (define == null)
        {
            Global.lua.CallMethod(jgSocket.lua_onPacket, socket, (uint)packet.Command, packet, packet.Length);
            return;
        }
        LuaTable values = Global.lua.NewTable();
        string[] types = _types(define);
        for (int i = 0; i < types.Length; i++)
        {
            values[i + 1] = _read(packet, types[i]);
        }
        Global.lua.CallMethod(jgSocket.lua_onPacket, socket, (uint)packet.Command, values, packet.Length);
    }

    /// <summary>
    /// Writes data[1..n] in the layout registered for cmd and sends it; returns the payload size,
    /// or -1 when cmd has no define or the socket can't send.
    /// </summary>
    public int SendPacket(ClientTcpSocket socket, uint cmd, LuaTable data)
    {
        JgClientTcpSocket jgSocket = socket as JgClientTcpSocket;
        LuaTable define = (LuaTable)m_defines[cmd];
        if (jgSocket == null || define == null)
        {
            veldaza.net.Logger.Log("error: NetAgent.SendPacket cmd:{0} has no define", cmd);
            return -1;
        }
        string[] types = _types(define);
        m_writer.reset();
        for (int i = 0; i < types.Length; i++)
        {
            _write(m_writer, types[i], data[i + 1]);
        }
        int len = m_writer.Position;
        if (!jgSocket.send((int)cmd, m_writer.Buffer, len))
            return -1;
        return len;
    }

    private static string[] _types(LuaTable define)
    {
        object[] items = define.ToArray();
        string[] types = new string[items.Length];
        for (int i = 0; i < items.Length; i++)
        {
            types[i] = (string)items[i];
        }
        return types;
    }

    private static object _read(JgPacket p, string type)
    {
        switch (type)
        {
            case "byte": return (double)p.readByte();
            case "int16": return (double)p.readInt16();
            case "uint16": return (double)p.readUInt16();
            case "int32": return (double)p.readInt32();
            case "uint32": return (double)p.readUInt32();
            case "int64": return (double)p.readInt64();
            case "uint64": return (double)p.readUInt64();
            case "float": return (double)p.readFloat();
            case "double": return p.readDouble();
            case "string8": return p.readString8();
            case "string16": return p.readString16();
        }
        throw new ArgumentException("unknown packet field type " + type);
    }

    private static void _write(JgBinaryWriter w, string type, object value)
    {
        switch (type)
        {
            case "byte": w.Write((byte)Convert.ToDouble(value)); return;
            case "int16": w.Write((Int16)Convert.ToDouble(value)); return;
            case "uint16": w.Write((UInt16)Convert.ToDouble(value)); return;
            case "int32": w.Write((Int32)Convert.ToDouble(value)); return;
            case "uint32": w.Write((UInt32)Convert.ToDouble(value)); return;
            case "int64": w.Write((Int64)Convert.ToDouble(value)); return;
            case "uint64": w.Write((UInt64)Convert.ToDouble(value)); return;
            case "float": w.Write((float)Convert.ToDouble(value)); return;
            case "double": w.Write(Convert.ToDouble(value)); return;
            case "string8": w.writeString8(Convert.ToString(value)); return;
            case "string16": w.writeString16(Convert.ToString(value)); return;
        }
        throw new ArgumentException("unknown packet field type " + type);
    }

    /// <summary>
    /// An address held as IPAddress.Address does (first byte lowest), as dotted text.
    /// </summary>
    public string DwordIPToString(uint ip)
    {
        return new IPAddress(ip).ToString();
    }

    /// <summary>
    /// An ICMP echo to host; true when it is answered within timeout milliseconds.
    /// </summary>
    public bool Ping(string host, int timeout)
    {
        try
        {
            using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
            {
                return ping.Send(host, timeout).Status == System.Net.NetworkInformation.IPStatus.Success;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
}
