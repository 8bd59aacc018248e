/*
 * Holds one received message and a cursor over its payload. `build` takes an 8-byte header from a
 * `SocketIOBuffer`, then reads Length bytes into the reusable `m_normalDataBuff`, or into a fresh
 * array when the payload is longer. Every `read*` method claims its bytes through `take`, which
 * moves `m_offset` forward and throws `IndexOutOfRangeException` instead of reading past Length.
 * Each `build` overwrites Length, Command and, for short messages, the same payload array. Values
 * kept from an earlier message must therefore be copied out first, as `readData` does.
 */
using System;
using System.Text;

namespace veldaza.net
{
    /// <summary>
    /// One received message. build() takes the next [i32 len][i32 cmd][payload] record that
    /// JgClientTcpSocket queued; the read* methods then walk the payload from m_offset
    /// (little-endian numbers; strings are UTF-8 with a u8 or u16 byte count).
    /// </summary>
    public class JgPacket
    {
        /// <summary>
        /// Reused by every `build` whose payload fits, so its contents change with each message.
        /// </summary>
        public byte[] m_normalDataBuff = new byte[JgPacketConst.NetPacketSize_s];
        public byte[] m_dataBuff;
        public int m_offset;
        public int Length;
        public int Command;

        /// <summary>
        /// Scratch space for the 8 header bytes, reused on each `build`.
        /// </summary>
        private byte[] m_head = new byte[8];

        public JgPacket()
        {
            m_dataBuff = m_normalDataBuff;
        }

        public int cmd
        {
            get { return Command; }
        }

        public int len
        {
            get { return Length; }
        }

        public void build(SocketIOBuffer buff)
        {
            buff.read(m_head, 0, 8);
            // `BitConverter` reads in the machine's byte order, like every read method below.
            Length = BitConverter.ToInt32(m_head, 0);
            Command = BitConverter.ToInt32(m_head, 4);
            // Messages longer than the normal buffer get a buffer of their own.
            m_dataBuff = Length <= m_normalDataBuff.Length ? m_normalDataBuff : new byte[Length];
            // A Length of 0 or less reads no payload; with a negative Length, every later `take`
            // of one byte or more throws.
            if (Length > 0)
                buff.read(m_dataBuff, 0, Length);
            // Rewinds the cursor so that reads start at the new payload's first byte.
            m_offset = 0;
        }

        private int take(int n)
        {
            // Example: `m_offset` 6, Length 8, n 4 gives 10 > 8, so it throws and leaves
            // `m_offset` at 6.
            if (m_offset + n > Length)
                throw new IndexOutOfRangeException("JgPacket read past its end");
            int at = m_offset;
            m_offset += n;
            return at;
        }

        public byte readByte()
        {
            return m_dataBuff[take(1)];
        }

        public Int16 readInt16()
        {
            return BitConverter.ToInt16(m_dataBuff, take(2));
        }

        public UInt16 readUInt16()
        {
            return BitConverter.ToUInt16(m_dataBuff, take(2));
        }

        public Int32 readInt32()
        {
            return BitConverter.ToInt32(m_dataBuff, take(4));
        }

        public UInt32 readUInt32()
        {
            return BitConverter.ToUInt32(m_dataBuff, take(4));
        }

        public Int64 readInt64()
        {
            return BitConverter.ToInt64(m_dataBuff, take(8));
        }

        public UInt64 readUInt64()
        {
            return BitConverter.ToUInt64(m_dataBuff, take(8));
        }

        public float readFloat()
        {
            return BitConverter.ToSingle(m_dataBuff, take(4));
        }

        public double readDouble()
        {
            return BitConverter.ToDouble(m_dataBuff, take(8));
        }

        public string readString8()
        {
            return readStringBytes(readByte());
        }

        public string readString16()
        {
            return readStringBytes(readUInt16());
        }

        /// <summary>
        /// A fixed-size string field; zero padding at its end is dropped.
        /// </summary>
        public string readStringBytes(int count)
        {
            int at = take(count);
            int n = count;
            // Example: field bytes 'a','b',0,0 with count 4 gives n = 2 and "ab", while `m_offset`
            // still moves by all 4; count 0 gives "".
            while (n > 0 && m_dataBuff[at + n - 1] == 0)
                n--;
            return Encoding.UTF8.GetString(m_dataBuff, at, n);
        }

        public byte[] readData(int count)
        {
            // `count` 0 yields an empty array without moving the cursor.
            byte[] data = new byte[count];
            // The copy survives the next `build`, unlike the shared payload array.
            Array.Copy(m_dataBuff, take(count), data, 0, count);
            return data;
        }

        public override string ToString()
        {
            return string.Format("JgPacket(cmd:{0},len:{1})", Command, Length);
        }
    }
}
