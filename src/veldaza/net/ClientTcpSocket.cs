/*
 * Connects one TCP socket and turns the caller's repeated breathe() calls into events and data.
 * connect() only starts an asynchronous connect and keeps its Task in m_connecting. breathe()
 * checks that Task, then drains the socket into m_recvBuff, which a derived class parses through
 * onRecvData(). Every event calls its C# delegate first and then its Lua function, either of which
 * may be null. close() and reset() both go through _shutdown(); the byte counters feed the speed
 * methods.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using LuaInterface;

namespace veldaza.net
{
    /// <summary>
    /// A TCP client driven by breathe(): connect() starts the connection, and each breathe()
    /// finishes it (onConnected / onConnError), reads what has arrived and hands it to
    /// onRecvData(), keeping any bytes it did not consume for the next read. Nothing runs on
    /// another thread's behalf: every event fires inside breathe(), close() or sendData().
    /// </summary>
    public class ClientTcpSocket
    {
        /// <summary>
        /// Per-event callbacks, each called with this socket and, for the error events, a
        /// SocketError code as an int.
        /// </summary>
        public Socket_OnConnected onConnected;
        public Socket_OnConnError onConnError;
        public Socket_OnClosed onClosed;
        public Socket_OnError onError;

        /// <summary>
        /// These Lua functions are disposed by reset(), so this object owns them once they are
        /// assigned.
        /// </summary>
        public LuaFunction lua_onConnected;
        public LuaFunction lua_onConnError;
        public LuaFunction lua_onClosed;
        public LuaFunction lua_onError;

        public UInt32 userData;
        /// <summary>
        /// Picks a dual-mode IPv6 socket in _create and lets a host lookup accept an address of any
        /// family.
        /// </summary>
        public bool isSupportIPv6;

        protected Socket m_socket;
        /// <summary>
        /// Non-null only between connect() and the breathe() that sees the connect finish.
        /// </summary>
        protected Task m_connecting;
        protected bool m_connected;
        protected JgSocketAddress m_remote;
        /// <summary>
        /// Starts at 64 KiB and doubles when full; m_recvLen counts the unconsumed bytes, which
        /// always start at index 0.
        /// </summary>
        protected byte[] m_recvBuff = new byte[64 * 1024];
        protected int m_recvLen;

        private DateTime m_analyticsStart = DateTime.UtcNow;
        private long m_sentBytes;
        private long m_recvBytes;

        public virtual bool IsConnected
        {
            get { return m_connected && m_socket != null; }
        }

        public JgSocketAddress RemoteAddress
        {
            get { return m_remote; }
        }

        /// <summary>
        /// Back to the state of a new socket: the connection is dropped without events and the
        /// handlers are released.
        /// </summary>
        public virtual void reset()
        {
            // _shutdown raises no events, so a reset never fires onClosed.
            _shutdown();
            onConnected = null;
            onConnError = null;
            onClosed = null;
            onError = null;
            _dispose(ref lua_onConnected);
            _dispose(ref lua_onConnError);
            _dispose(ref lua_onClosed);
            _dispose(ref lua_onError);
            resetAnalytics();
        }

        /// <summary>
        /// Taken by ref so the field itself ends up null after disposal.
        /// </summary>
        private static void _dispose(ref LuaFunction f)
        {
            if (f != null)
                f.Dispose();
            f = null;
        }

        /// <summary>
        /// Makes a fresh socket for a new connection; derived classes clear their buffers first.
        /// </summary>
        protected virtual bool _create()
        {
            // Closes any earlier connection without onClosed and drops leftover bytes, so a new
            // connection never sees stale data.
            _shutdown();
            m_recvLen = 0;
            try
            {
                m_socket = isSupportIPv6
                    ? new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp)
                    : new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // DualMode lets the IPv6 socket also reach IPv4 endpoints; NoDelay turns off Nagle
                // batching so small messages leave at once.
                if (isSupportIPv6)
                    m_socket.DualMode = true;
                m_socket.NoDelay = true;
            }
            catch (SocketException)
            {
                m_socket = null;
                return false;
            }
            return true;
        }

        public bool connect(JgSocketAddress address)
        {
            return connect(address.toIPEndPoint());
        }

        public bool connect(UInt32 address, UInt16 port)
        {
            return connect(new IPEndPoint(new IPAddress(address), port));
        }

        public bool connect(IPAddress address, UInt16 port)
        {
            return connect(new IPEndPoint(address, port));
        }

        public bool connect(string host, int port)
        {
            IPAddress address;
            // A literal address skips DNS.
            if (!IPAddress.TryParse(host, out address))
            {
                try
                {
                    address = null;
                    // Takes the first IPv4 address, or simply the first address when
                    // isSupportIPv6; with none or a failed lookup it returns false and raises no
                    // event.
                    foreach (IPAddress a in Dns.GetHostAddresses(host))
                    {
                        if (a.AddressFamily == AddressFamily.InterNetwork || isSupportIPv6)
                        {
                            address = a;
                            break;
                        }
                    }
                }
                catch (SocketException)
                {
                    address = null;
                }
                if (address == null)
                    return false;
            }
            return connect(new IPEndPoint(address, port));
        }

        /// <summary>
        /// Starts connecting; true when the attempt is under way. The result arrives in breathe().
        /// </summary>
        public bool connect(IPEndPoint ep)
        {
            if (!_create())
                return false;
            m_remote = new JgSocketAddress();
            // The remote address is only recorded for IPv4 or IPv4-mapped endpoints; otherwise it
            // stays a fresh JgSocketAddress.
            if (ep.Address.AddressFamily == AddressFamily.InterNetwork || ep.Address.IsIPv4MappedToIPv6)
                m_remote.set(ep);
            try
            {
                // Only exceptions thrown while starting the connect land here; a connect that
                // fails later is reported by breathe() through onConnError.
                m_connecting = m_socket.ConnectAsync(ep);
            }
            catch (Exception)
            {
                _shutdown();
                return false;
            }
            return true;
        }

        public virtual bool sendData(byte[] data, int offset, int len)
        {
            // Not connected, or still connecting, gives false with no event.
            if (!IsConnected)
                return false;
            try
            {
                int sent = 0;
                // Send may take fewer bytes than asked, so this loops until all len bytes are out;
                // on a blocking socket it can stall the caller.
                while (sent < len)
                    sent += m_socket.Send(data, offset + sent, len - sent, SocketFlags.None);
                m_sentBytes += len;
                return true;
            }
            catch (SocketException e)
            {
                // _onError fires onError and then close(); as the socket still counts as
                // connected, onClosed follows.
                _onError((int)e.SocketErrorCode);
                return false;
            }
        }

        /// <summary>
        /// Called with everything received and not yet consumed, from index 0; returns how many
        /// bytes it used.
        /// </summary>
        protected virtual int onRecvData(byte[] data, int count)
        {
            // The base version consumes everything, so received data is dropped unless overridden.
            return count;
        }

        /// <summary>
        /// Closes the connection; onClosed fires if it was open.
        /// </summary>
        public virtual void close()
        {
            // Read before _shutdown clears the connected state, so onClosed fires only for an open
            // connection.
            bool wasConnected = IsConnected;
            _shutdown();
            if (wasConnected)
            {
                if (onClosed != null)
                    onClosed(this);
                if (lua_onClosed != null)
                    lua_onClosed.Call(this);
            }
        }

        /// <summary>
        /// Raises no events; errors from Close are ignored.
        /// </summary>
        private void _shutdown()
        {
            m_connected = false;
            m_connecting = null;
            if (m_socket != null)
            {
                try
                {
                    m_socket.Close();
                }
                catch (Exception)
                {
                }
                m_socket = null;
            }
        }

        private void _onError(int error)
        {
            if (onError != null)
                onError(this, error);
            if (lua_onError != null)
                lua_onError.Call(this, error);
            close();
        }

        public virtual void breathe(int interval)
        {
            if (m_connecting != null)
            {
                if (!m_connecting.IsCompleted)
                    return;
                // m_connecting is cleared before the handlers run, so a handler that calls
                // connect() again starts a new attempt cleanly.
                Task t = m_connecting;
                m_connecting = null;
                if (t.IsFaulted || t.IsCanceled)
                {
                    // A faulted Task wraps the error in an AggregateException; a cancelled one has
                    // none, so the generic SocketError code is reported instead.
                    SocketException se = t.Exception == null ? null : t.Exception.InnerException as SocketException;
                    int error = se != null ? (int)se.SocketErrorCode : (int)SocketError.SocketError;
                    // A failed connect gives onConnError but no onClosed, since it never counted
                    // as connected.
                    _shutdown();
                    if (onConnError != null)
                        onConnError(this, error);
                    if (lua_onConnError != null)
                        lua_onConnError.Call(this, error);
                    return;
                }
                // On success the same call goes on to read any data that has already arrived.
                m_connected = true;
                if (onConnected != null)
                    onConnected(this);
                if (lua_onConnected != null)
                    lua_onConnected.Call(this);
            }
            _receive();
        }

        private void _receive()
        {
            // The loop ends when nothing is available, on an error, or when close() nulls the
            // socket, including a close() made from onRecvData.
            while (IsConnected)
            {
                int n;
                try
                {
                    if (m_socket.Available < 1)
                    {
                        // Readable with nothing to read: the peer has closed.
                        if (m_socket.Poll(0, SelectMode.SelectRead) && m_socket.Available < 1)
                            close();
                        return;
                    }
                    // Grows only when the buffer is full, for example when 64 KiB are pending and
                    // the handler consumed none, which gives 128 KiB.
                    if (m_recvLen == m_recvBuff.Length)
                        Array.Resize(ref m_recvBuff, m_recvBuff.Length * 2);
                    n = m_socket.Receive(m_recvBuff, m_recvLen, m_recvBuff.Length - m_recvLen, SocketFlags.None);
                }
                catch (SocketException e)
                {
                    _onError((int)e.SocketErrorCode);
                    return;
                }
                // A zero-byte read means the peer shut the connection down in order.
                if (n < 1)
                {
                    close();
                    return;
                }
                m_recvBytes += n;
                m_recvLen += n;
                int used = onRecvData(m_recvBuff, m_recvLen);
                if (used > 0)
                {
                    // The result is clamped to what is held, then the rest is moved to the front:
                    // with 100 bytes held and 40 used, 60 bytes move to index 0.
                    used = Math.Min(used, m_recvLen);
                    Array.Copy(m_recvBuff, used, m_recvBuff, 0, m_recvLen - used);
                    m_recvLen -= used;
                }
            }
        }

        public void resetAnalytics()
        {
            m_analyticsStart = DateTime.UtcNow;
            m_sentBytes = 0;
            m_recvBytes = 0;
        }

        /// <summary>
        /// Bytes per second sent since resetAnalytics.
        /// </summary>
        public int getSendSpeed()
        {
            return _speed(m_sentBytes);
        }

        /// <summary>
        /// Bytes per second received since resetAnalytics.
        /// </summary>
        public int getRecvSpeed()
        {
            return _speed(m_recvBytes);
        }

        private int _speed(long bytes)
        {
            // Average since the last reset; 3000 bytes over 2 seconds gives 1500, and the cast to
            // int drops any fraction.
            double seconds = (DateTime.UtcNow - m_analyticsStart).TotalSeconds;
            if (seconds <= 0)
                return 0;
            return (int)(bytes / seconds);
        }

        public override string ToString()
        {
            // GetType() puts a derived class's own name in the text.
            return string.Format("{0}({1}{2})", GetType().Name, m_remote, IsConnected ? "" : ",closed");
        }
    }
}
