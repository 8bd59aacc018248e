/*
 * Integer limits for network and application packet sizes, for build and split buffers, and the
 * checksum start value. MaxNetDataSize_s and MaxAppDataSize_s are each 8 below their packet size.
 */
using UnityEngine;

namespace veldaza.net
{
    public struct JgPacketConst
    {
        public const int Checksum_Initial_s = 23205;    // 校验和初始值
        public const int AppPacketSize_s = 32767;       // 应用程序消息包最大长度
        public const int NetPacketSize_s = 1024;        // 网络包最大长度
        public const int MaxNetDataSize_s = 1016;       // 网络包数据最大长度
        public const int MaxTailDataSize_s = 1024;      // 网络尾包数据最大长度
        public const int MaxAppDataSize_s = 32759;      // 应用程序包数据最大长度
        public const int BuildBuffSize_s = 32767;       // 组包时最大缓存长度 JgPacketConst.AppPacketSize_s
        public const int SplitBuffSize_s = 33023;       // 拆包时最大缓存长度
    }
}
