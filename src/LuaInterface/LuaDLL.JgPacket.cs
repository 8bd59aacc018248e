using System;

namespace LuaInterface
{
    public static partial class LuaDLL
    {
        /// <summary>
        /// The frame checksum JgClientTcpSocket.send writes into every header of a message: a
        /// 16-bit sum that starts at JgPacketConst.Checksum_Initial_s plus the ticks word (tens of
        /// seconds since the socket was made), then adds each of the first len payload bytes.
        /// </summary>
        public static ushort JgPacket_CalcChecksum(ushort ticks, byte[] data, int len)
        {
            uint sum = (uint)veldaza.net.JgPacketConst.Checksum_Initial_s + ticks;
            for (int i = 0; i < len; i++)
            {
                sum += data[i];
            }
            return (ushort)sum;
        }
    }
}
