/*
 * Converts between `IPEndPoint`, "host:port" text and a packed (UInt32, UInt16) pair. `set` maps
 * the address to IPv4 and reads its four bytes with `BitConverter`, while `toIPEndPoint` and
 * `ToString` rebuild an `IPAddress` from the packed number.
 */
using System;
using System.Net;

namespace veldaza.net
{
    /// <summary>
    /// An IPv4 address and port. Address holds the four bytes as IPAddress.Address does (first
    /// byte lowest), so 127.0.0.1 is 0x0100007F.
    /// </summary>
    public struct JgSocketAddress
    {
        public UInt32 Address;
        public UInt16 Port;

        public void clear()
        {
            Address = 0;
            Port = 0;
        }

        public IPEndPoint toIPEndPoint()
        {
            return new IPEndPoint(new IPAddress(Address), Port);
        }

        public JgSocketAddress set(IPEndPoint ep)
        {
            return set(ep.Address, (UInt16)ep.Port);
        }

        public JgSocketAddress set(IPAddress address, UInt16 port)
        {
            // `MapToIPv4` turns an IPv4-mapped IPv6 address into its four IPv4 bytes.
            byte[] b = address.MapToIPv4().GetAddressBytes();
            Address = BitConverter.ToUInt32(b, 0);
            Port = port;
            // Returns a copy of the changed struct, so `parse` can return `a.set(...)` directly.
            return this;
        }

        /// <summary>
        /// "a.b.c.d:port"; a missing port gives 0.
        /// </summary>
        public static JgSocketAddress parse(string text)
        {
            JgSocketAddress a = new JgSocketAddress();
            int colon = text.LastIndexOf(':');
            string host = colon < 0 ? text : text.Substring(0, colon);
            UInt16 port = colon < 0 ? (UInt16)0 : UInt16.Parse(text.Substring(colon + 1));
            return a.set(IPAddress.Parse(host), port);
        }

        public override string ToString()
        {
            return new IPAddress(Address).ToString() + ":" + Port;
        }
    }
}
