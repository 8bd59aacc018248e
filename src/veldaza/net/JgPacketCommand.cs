/*
 * Byte codes marking packet assembly (1) and its end (2).
 */
using UnityEngine;

namespace veldaza.net
{
    public struct JgPacketCommand
    {
        public const byte Assemble_s = 1;               // 包组成
        public const byte AssembleEnd_s = 2;            // 包组成结束
    }
}
