namespace veldaza.net
{
    /// <summary>
    /// One shared scratch byte array; get(size) returns it, grown to at least size bytes.
    /// </summary>
    public class GlobalBuffer
    {
        private static byte[] s_buffer;

        public static byte[] get(int size)
        {
            if (s_buffer == null || s_buffer.Length < size)
                s_buffer = new byte[size < 1024 ? 1024 : size];
            return s_buffer;
        }
    }
}
