using System;
using System.IO;
using System.Text;

namespace veldaza.net
{
    /// <summary>
    /// A BinaryReader that also reads the strings JgBinaryWriter writes: u8 or u16 byte count, or
    /// a fixed-size zero-padded field.
    /// </summary>
    public class JgBinaryReader : BinaryReader
    {
        protected Encoding m_encoding;

        public JgBinaryReader(Stream input)
            : this(input, new UTF8Encoding(false))
        {
        }

        public JgBinaryReader(Stream input, Encoding encoding)
            : base(input, encoding)
        {
            m_encoding = encoding;
        }

        public string readString8()
        {
            return readString(ReadByte());
        }

        public string readString16()
        {
            return readString(ReadUInt16());
        }

        public string readString(int count)
        {
            byte[] b = ReadBytes(count);
            int n = b.Length;
            while (n > 0 && b[n - 1] == 0)
                n--;
            return m_encoding.GetString(b, 0, n);
        }
    }
}
