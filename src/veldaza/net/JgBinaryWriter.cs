using System;
using System.IO;
using System.Text;

namespace veldaza.net
{
    /// <summary>
    /// A BinaryWriter (little-endian) over a JgMemoryStream on a fixed byte array. Position is the
    /// number of bytes written since reset, Buffer the array to send from.
    /// </summary>
    public class JgBinaryWriter : BinaryWriter
    {
        protected JgMemoryStream m_stream;
        protected Encoding m_encoding;

        public JgBinaryWriter()
            : this(new byte[JgPacketConst.BuildBuffSize_s])
        {
        }

        public JgBinaryWriter(byte[] buffer)
            : this(buffer, new UTF8Encoding(false))
        {
        }

        public JgBinaryWriter(byte[] buffer, Encoding encoding)
            : this(new JgMemoryStream(buffer), encoding)
        {
        }

        private JgBinaryWriter(JgMemoryStream stream, Encoding encoding)
            : base(stream, encoding)
        {
            m_stream = stream;
            m_encoding = encoding;
        }

        public int Position
        {
            get { return (int)m_stream.Position; }
        }

        public byte[] Buffer
        {
            get { return m_stream.Buffer; }
        }

        public bool attach(byte[] buffer)
        {
            return m_stream.attach(buffer);
        }

        public bool attach(byte[] buffer, int index, int count)
        {
            return m_stream.attach(buffer, index, count);
        }

        public void reset()
        {
            m_stream.Position = 0;
        }

        /// <summary>
        /// The 8-byte frame header: u16 LE len*2, u16 LE cmd, u16 checksum, u16 checksum2 (the
        /// ticks the checksum was made with). Returns the bytes written.
        /// </summary>
        public int writePacketHead(int cmd, int len, UInt16 checksum, UInt16 checksum2)
        {
            Write((UInt16)(len << 1));
            Write((UInt16)cmd);
            Write(checksum);
            Write(checksum2);
            return 8;
        }

        public bool writeString8(string s)
        {
            byte[] b = m_encoding.GetBytes(s ?? "");
            if (b.Length > byte.MaxValue)
                return false;
            Write((byte)b.Length);
            Write(b);
            return true;
        }

        public bool writeString16(string s)
        {
            byte[] b = m_encoding.GetBytes(s ?? "");
            if (b.Length > UInt16.MaxValue)
                return false;
            Write((UInt16)b.Length);
            Write(b);
            return true;
        }

        /// <summary>
        /// A fixed-size field of count bytes, zero padded; false when the string doesn't fit.
        /// </summary>
        public bool writeStringBytes(string s, int count)
        {
            byte[] b = m_encoding.GetBytes(s ?? "");
            if (b.Length > count)
                return false;
            Write(b);
            for (int i = b.Length; i < count; i++)
                Write((byte)0);
            return true;
        }
    }
}
