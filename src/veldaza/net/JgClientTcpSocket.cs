/*
 * Frames outgoing messages into packets on a TCP client socket and rebuilds incoming packets into
 * a queue of whole messages. onRecvData cuts received bytes into frames that each start with an
 * 8-byte header and hands every frame to onNetPacket. Frames with ordinary commands are queued in
 * m_recvPieceBuff at once, while a command 1 frame starts an assembly in m_assemblePieceBuff that
 * grows with further command 1 frames and is finished by a command 2 frame. Queued messages use a
 * 4-byte length, 4-byte command and payload layout, which postPacket also writes. breathe reads
 * them back through readPacket, passes them to onPacket and then raises the breathe callbacks.
 */
using System;
using System.Net.Sockets;
using System.Net.Security;
using UnityEngine;
using LuaInterface;

namespace veldaza.net
{
    public class JgClientTcpSocket : ClientTcpSocket
    {
        /// <summary>
        /// True between an assembly start frame and its end frame; while set, only commands 1 and 2
        /// are accepted and any other command closes the socket.
        /// </summary>
        protected bool m_assembling;
        /// <summary>
        /// Declared payload length of the message being assembled, read from the start frame's
        /// inner header and used to reject pieces that would overrun it.
        /// </summary>
        private int m_assembleLen;
        /// <summary>
        /// Scratch buffer that moves a finished assembly into the receive queue up to 1024 bytes at
        /// a time.
        /// </summary>
        protected byte[] m_tmpBuff = new byte[1024];
        protected SocketIOBuffer m_assemblePieceBuff = new SocketIOBuffer();
        protected SocketIOBuffer m_recvPieceBuff = new SocketIOBuffer(); // save all unpacked packet(after assembled)

        public Socket_OnInvalidPacket onInvalidPacket;
        public Socket_OnPacket onPacket;
        public Socket_OnBreathe onBreathe;

        public LuaFunction lua_onInvalidPacket;
        public LuaFunction lua_onPacket;
        public LuaFunction lua_onBreathe;

        /// <summary>
        /// readPacket returns this same instance on every call, so callers should take what they
        /// need before the next read.
        /// </summary>
        private JgPacket m_thePacket = new JgPacket();

        /// <summary>
        /// Creation time in ticks; send measures elapsed time from it to derive the 16-bit time
        /// value fed into the checksum.
        /// </summary>
        long startTick;
        public JgClientTcpSocket() { 
            startTick = DateTime.Now.Ticks;
        }
        ~JgClientTcpSocket()
        {
            reset();
        }

        public override void reset()
        {
            base.reset();

            // Each Lua function is disposed and the field cleared, so no script callback stays
            // attached after a reset.
            if(lua_onInvalidPacket!=null){
                lua_onInvalidPacket.Dispose();
            }
            lua_onInvalidPacket = null;

            if(lua_onPacket!=null){
                lua_onPacket.Dispose();
            }
            lua_onPacket = null;

            if(lua_onBreathe!=null){
                lua_onBreathe.Dispose();
            }
            lua_onBreathe = null;
        }
        /// <summary>
        /// when derived overide create(), it must invoke this base mehod.
        /// </summary>
        /// <returns></returns>
        protected override bool _create()
        {
            // Clears any partial assembly and queued messages so that a new connection starts
            // framing from a clean state.
            m_assembling = false;
            m_assemblePieceBuff.reset();
            m_recvPieceBuff.reset();
            return base._create();
        }

        protected override int onRecvData(byte[] data, int count)
        {
            // Returns the number of bytes consumed; a trailing partial frame, including fewer than
            // 8 header bytes, is left unconsumed.
            int bufPos = 0;
            while (count >= 8)
            {
                // Bytes 0-1 hold the payload length shifted left one bit and bytes 2-3 hold the
                // command, in the machine's byte order; bytes 4-7 are skipped here. A stored
                // 0x0014 gives a 10-byte payload.
                int head_len = BitConverter.ToUInt16(data, bufPos) >> 1;
                int head_cmd = BitConverter.ToUInt16(data, bufPos + 2);

                // Waits for the whole payload: with 20 bytes in hand and a 16-byte payload, 8 + 16
                // = 24 exceeds 20, so the frame stays unconsumed.
                if (count < 8 + head_len) break;

                // onnetpacket
                onNetPacket(head_cmd, head_len, data, bufPos + 8);

                bufPos += 8 + head_len;
                count -= 8 + head_len;
            }
            return bufPos;
        }

        protected void onNetPacket(int cmd, int len, byte[] data, int offset)
        {
            if (m_assembling)
            {
                // Rejects a piece that would push the assembled payload past the declared length;
                // dataSize includes the 8-byte rebuilt header, hence the subtraction.
                if ((cmd == 1 || cmd == 2) && m_assemblePieceBuff.dataSize - 8 + len > m_assembleLen)
                {
                    Logger.Log("error: {0} assemble packet exceeds declared length cmd:{1} len:{2}", this, cmd, len);
                    close();
                    return;
                }
                switch (cmd)
                {
                    // Assemble    中間  
                    case 1:
                        m_assemblePieceBuff.write(data, offset, len);
                        break;
                    // assemble end
                    case 2:
                        m_assemblePieceBuff.write(data, offset, len);
                        // Moves the complete message, rebuilt header included, into the receive
                        // queue in m_tmpBuff-sized chunks until the assembly buffer reads empty.
                        while (true)
                        {
                            int i = m_assemblePieceBuff.read(m_tmpBuff, 0, m_tmpBuff.Length);
                            if (i < 1)
                                break;
                            m_recvPieceBuff.write(m_tmpBuff, 0, i);
                        }
                        m_assembling = false;
                        break;
                    default:
                        Logger.Log("error: {0} un-terminated assemble packet cmd:{1} len:{2}", this, cmd, len);
                        close();
                        break;
                }
            }
            else
            {
                // m_assembling == false
                switch (cmd)
                {
                    case 1: // Assemble 開始
                        // A start frame's payload begins with an inner 8-byte header naming the
                        // real message's length and command, so it must hold at least those 8
                        // bytes.
                        if (len < 8)
                        {
                            Logger.Log("error: {0} invalid assemble packet len:{1}", this, len);
                            close();
                            break;
                        }
                        int len_ = BitConverter.ToUInt16(data, offset) >> 1;
                        int cmd_ = BitConverter.ToUInt16(data, offset + 2);
                        // The data carried in the start frame may not exceed the real message
                        // length named by its inner header.
                        if (len - 8 > len_)
                        {
                            Logger.Log("error: {0} assemble packet exceeds declared length cmd:{1} len:{2}", this, cmd_, len_);
                            close();
                            break;
                        }
                        m_assembling = true;
                        m_assembleLen = len_;
                        // The rebuilt header is written as two 4-byte ints so an assembled message
                        // has the same layout as one queued from a single frame.
                        m_assemblePieceBuff.write(BitConverter.GetBytes(len_), 0, 4);
                        m_assemblePieceBuff.write(BitConverter.GetBytes(cmd_), 0, 4);
                        m_assemblePieceBuff.write(data, offset + 8, len - 8);
                        break;
                    case 2:
                        Logger.Log("error: {0} unexpected AssembleEnd packet", this);
                        close();
                        break;
                    default:
                        // An ordinary frame is queued at once behind a 4-byte length and a 4-byte
                        // command.
                        int repack_cmd = cmd;
                        int repack_len = len;
                        m_recvPieceBuff.write(BitConverter.GetBytes(repack_len), 0, 4);
                        m_recvPieceBuff.write(BitConverter.GetBytes(repack_cmd), 0, 4);
                        m_recvPieceBuff.write(data, offset, len);
                        break;
                }

            }
        }

        /// <summary>
        /// call when received a invalid packet
        /// </summary>
        public void _onInvalidPacket(JgPacketHead packetHead)
        {
            Logger.Log("error: {0} invalid packet(cmd:{1},len:{2})", this, packetHead.Command, packetHead.Length);
            if (onInvalidPacket != null)
            {
                onInvalidPacket(this, packetHead.Command, packetHead.Length);
            }

            if (lua_onInvalidPacket != null)
            {
                lua_onInvalidPacket.Call(this, packetHead.Command, packetHead.Length);
            }
        }

        public JgPacket readPacket()
        {
            // Returns null when nothing is queued.
            if (m_recvPieceBuff.dataSize < 1)
                return null;
            m_thePacket.build(m_recvPieceBuff);
            return m_thePacket;
        }

        public bool send(int cmd, byte[] data, int len)
        {
            if (IsConnected == false) return false;

            ushort ticks2 = 0;
            try
            {
                // Elapsed time in tens of seconds: ticks are 100 ns, so dividing by 10,000,000
                // gives seconds and dividing by 10 gives tens; 125 seconds gives 12.5, which
                // Convert.ToUInt16 rounds to 12. Past about 655,350 seconds the conversion
                // overflows, and the catch restarts the count at 0.
                ticks2 = System.Convert.ToUInt16((DateTime.Now.Ticks - startTick) / 10000000f / 10f);
            }
            catch (System.Exception e)
            {
                Debug.LogError("error: checksum2 error. "+"startTick:"+startTick+" nowTick:"+DateTime.Now.Ticks+"\n"+e.Message) ;
                startTick = DateTime.Now.Ticks;
                ticks2 = 0;
            }

            // The checksum and time value go into every frame header of this message, split pieces
            // included.
            ushort checkSumNum = LuaDLL.JgPacket_CalcChecksum(ticks2, data, len);

            // A message whose single frame would exceed NetPacketSize_s is split into command 1
            // frames and a final command 2 frame, matching what onNetPacket reassembles.
            if (8 + len > JgPacketConst.NetPacketSize_s)
            {
                int offset = 0;
                bool isFirst = true;
                JgBinaryWriter bw = GlobalWriter.get(JgPacketConst.NetPacketSize_s);
                while (len > 0)
                {
                    bw.reset();
                    if (isFirst)//第一個包比較特殊，其中有一個cmd是為了作為總長度
                    {
                        isFirst = false;
                        //write first header (asmCmd, asmLen)
                        bw.writePacketHead(1, JgPacketConst.MaxNetDataSize_s, checkSumNum, ticks2);
                        bw.writePacketHead(cmd, len, checkSumNum, ticks2);
                        // 1008 payload bytes follow the two 8-byte headers, making 1024 bytes in
                        // the first frame.
                        int writeLen = 1008;
                        bw.Write(data, offset, writeLen);
                        len -= writeLen;
                        offset += writeLen;
                        sendData(bw.Buffer, 0, bw.Position);
                    }
                    else
                    {
                        int rlen = Math.Min(len, JgPacketConst.MaxNetDataSize_s);
                        len -= rlen;
                        // The piece after which nothing remains is marked with command 2, so the
                        // receiver ends the assembly there.
                        int asmCmd = len > 0 ? 1 : 2;
                        bw.writePacketHead(asmCmd, rlen, checkSumNum, ticks2);
                        bw.Write(data, offset, rlen);
                        offset += rlen;
                        sendData(bw.Buffer, 0, bw.Position);
                    }
                }
                return true;
            }
            else
            {
                // A small message goes out as one frame: an 8-byte header plus the payload.
                JgBinaryWriter bw = GlobalWriter.get(len + 8);
                bw.writePacketHead(cmd, len,checkSumNum, ticks2);
                if (len > 0)
                    bw.Write(data, 0, len);
                return sendData(bw.Buffer, 0, bw.Position);
            }
        }

        public bool send(int cmd, byte[] data)
        {
            return send(cmd, data, data.Length);
        }


        // fake send, just for C# script
        public bool postPacket(int cmd, byte[] data)
        {
            // Queues a message locally in the received layout so a later breathe delivers it as if
            // it came from the network; null data queues an empty payload.
            int len = data != null ? data.Length : 0;

            byte[] lenBytes = BitConverter.GetBytes(len);
            m_recvPieceBuff.write(lenBytes, 0, lenBytes.Length);
            lenBytes = BitConverter.GetBytes(cmd);
            m_recvPieceBuff.write(lenBytes, 0, lenBytes.Length);
            if (len > 0)
                m_recvPieceBuff.write(data, 0, len);
            return true;
        }

        public override void breathe(int interval)
        {
            base.breathe(interval);
            // Reads until readPacket returns null, handing each packet to onPacket if it is set,
            // before the breathe callbacks run.
            while (true)
            {
                JgPacket packet = readPacket();
                if (packet == null)
                    break;
                if (onPacket != null)
                    onPacket(this, packet);
            }

            if (onBreathe != null) onBreathe(this, interval);
            if (lua_onBreathe != null)
            {
                lua_onBreathe.Call(this, interval);
            }
        }
    }
}
