// Stand-in for the engine's TextAsset (not Unity): holds the bytes it was made from.
using System.Text;

namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        internal byte[] m_Bytes = new byte[0];

        internal TextAsset(string name, byte[] bytes)
        {
            this.name = name;
            m_Bytes = bytes ?? new byte[0];
        }

        public string text
        {
            get
            {
                // A UTF-8 byte order mark is not part of the text.
                if (m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF)
                {
                    return Encoding.UTF8.GetString(m_Bytes, 3, m_Bytes.Length - 3);
                }
                return Encoding.UTF8.GetString(m_Bytes);
            }
        }

        public byte[] bytes { get { return m_Bytes; } }

        public override string ToString() { return text; }
    }
}
