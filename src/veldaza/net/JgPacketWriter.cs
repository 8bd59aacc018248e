namespace veldaza.net
{
    /// <summary>
    /// Scripts only create it and ask its type (JgPacketWriterWrap); packets are written with
    /// JgBinaryWriter.
    /// </summary>
    public class JgPacketWriter
    {
    }
}
