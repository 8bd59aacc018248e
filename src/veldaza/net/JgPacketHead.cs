using System;

namespace veldaza.net
{
    /// <summary>
    /// The first 4 bytes of a frame header as JgClientTcpSocket reads them: u16 LE length field
    /// (payload length doubled; the free low bit is the tail flag) and u16 LE command, plus the two
    /// checksum words that follow them (JgBinaryWriter.writePacketHead).
    /// </summary>
    public struct JgPacketHead
    {
        public int Command;
        public int Length;
        public bool Tail;
        public UInt16 Checksum;
        public UInt16 Checksum2;

        /// <summary>
        /// From the raw first 4 header bytes read as a little-endian u32.
        /// </summary>
        public JgPacketHead(UInt32 raw)
        {
            Length = (int)((raw & 0xFFFF) >> 1);
            Tail = (raw & 1) != 0;
            Command = (int)(raw >> 16);
            Checksum = 0;
            Checksum2 = 0;
        }

        public JgPacketHead(int cmd, int len)
            : this(cmd, len, false)
        {
        }

        public JgPacketHead(int cmd, int len, UInt16 checksum)
            : this(cmd, len, false)
        {
            Checksum = checksum;
        }

        public JgPacketHead(int cmd, int len, bool tail)
        {
            Command = cmd;
            Length = len;
            Tail = tail;
            Checksum = 0;
            Checksum2 = 0;
        }
    }
}
