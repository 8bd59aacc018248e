namespace veldaza.net
{
    /// <summary>
    /// One shared JgBinaryWriter for building outgoing frames. get(size) hands it back reset to
    /// position 0, with a buffer of at least size bytes.
    /// </summary>
    public class GlobalWriter
    {
        private static JgBinaryWriter s_writer;

        public static JgBinaryWriter get(int size)
        {
            if (s_writer == null || s_writer.Buffer.Length < size)
                s_writer = new JgBinaryWriter(new byte[size < 1024 ? 1024 : size]);
            s_writer.reset();
            return s_writer;
        }
    }
}
