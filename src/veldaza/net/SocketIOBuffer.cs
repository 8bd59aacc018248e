/*
 * A first-in-first-out byte queue built from fixed 10 KB pieces, plus a Stream wrapper over it.
 * PieceBuffer is a single piece with separate read and write positions. SocketIOBuffer writes into
 * its last piece and adds a new one when that fills, and reads from its first piece, dropping it
 * once it is both drained and full. dataSize counts bytes written minus bytes read. SocketIOStream
 * exposes the queue as a non-seekable Stream whose Read and Write go straight to it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace veldaza.net
{
    public class PieceBuffer
    {
        public const int piece_size = 10 * 1024;
        public byte[] buffer = new byte[piece_size];
        /// <summary>
        /// wp is the next write index and rp the next read index; bytes between them are unread.
        /// Read space is not reclaimed until reset, so a piece holds at most piece_size bytes over
        /// its life.
        /// </summary>
        public int wp;
        public int rp;
        public PieceBuffer()
        {
        }

        public void reset()
        {
            rp = wp = 0;
        }

        public int readAvail()
        {
            return wp - rp;
        }

        public int writeAvail()
        {
            return piece_size - wp;
        }

        public int read(byte[] buf, int offset, int len)
        {
            // Reads are clipped to the unread bytes; returns the count copied, which is 0 when the
            // piece is empty or len is not positive.
            len = Math.Min(readAvail(), len);
            if (len < 1)
                return 0;
            Array.Copy(buffer, rp, buf, offset, len);
            rp += len;
            return len;
        }

        public int write(byte[] buf, int offset, int len)
        {
            // Short writes are expected: with 10,000 bytes already written, a 500-byte write
            // copies 240 bytes and returns 240.
            len = Math.Min(writeAvail(), len);
            if (len < 1)
                return 0;
            Array.Copy(buf, offset, buffer, wp, len);
            wp += len;
            return len;
        }
    }


    public class SocketIOBuffer
    {
        protected List<PieceBuffer> pieces = new List<PieceBuffer>();
        /// <summary>
        /// Limit used by _inflate when it is not forced; write always forces, so this does not cap
        /// growth there.
        /// </summary>
        public int maxPieceCount = 1024 / 10;

        public SocketIOBuffer()
        {
            dataSize = 0;
        }

        public SocketIOBuffer( int maxk )
        {
            // Rounds up to whole pieces: maxk = 25 gives (25600 + 10239) / 10240 = 3.
            maxPieceCount = (maxk * 1024 + PieceBuffer.piece_size - 1) / PieceBuffer.piece_size;
        }

        #region property

        #region property dataSize
        public int dataSize { get; set; }
        #endregion

        #endregion

        private int _readPiece(PieceBuffer piece, byte[] buf, int offset, int len)
        {
            return piece.read(buf, offset, len);
        }

        public int read(byte[] buf, int offset, int len)
        {
            int sum = 0;
            while (len > 0)
            {
                int n0 = pieces.Count;
                if (n0 < 1)
                    break;
                PieceBuffer firstPiece = pieces[0];

                // Each pass reads only from the head piece; len shrinks after the drain check, so
                // the next pass asks for the remainder.
                int dlen = firstPiece.read(buf, offset, len);
                offset += dlen;
                sum += dlen;
                dataSize -= dlen;
                if (dlen < len)
                {   // 這塊 PieceBuffer 中的資料已經讀完了
                    if (firstPiece.writeAvail() < 1)
                    {   // 如果這塊已經沒有容量可以寫了就丟棄
                        // The last remaining piece is reset for reuse instead of being removed, so
                        // write always finds a piece.
                        if (n0 > 1)
                            pieces.RemoveAt(0);  // 丟棄掉第一個 Buffer
                        else
                        {   // 只有一塊, 讀空 return
                            firstPiece.reset();
                            break;
                        }
                    }
                    else
                        break;
                }
                len -= dlen;
            }
            return sum;
        }

        public int peek(byte[] buf, int offset, int len)
        {
            // WARNING!! do inside memory modification !! 
            int sum = 0;
            // Copies from each piece in order without consuming anything: each piece's read
            // position is saved and restored around its read.
            foreach (PieceBuffer pieceBuffer in pieces)
            {
                if (len < 1)
                    break;
                // read() drops a drained full first piece only on the next read, so skip it here.
                if (pieceBuffer.readAvail() < 1)
                    continue;
                int i = pieceBuffer.rp;
                int dlen = pieceBuffer.read(buf, offset, len);
                offset += dlen;
                sum += dlen;
                len -= dlen;
                pieceBuffer.rp = i;
            }
            return sum;
        }

        public int write(byte[] buf, int offset, int len)
        {
            // write data, and allocate PieceBuffer automatically.

            int sum = 0;
            {
                // Ensures a last piece exists before the loop indexes it.
                int p = pieces.Count;
                if (p < 1)
                {
                    PieceBuffer piece = new PieceBuffer();
                    pieces.Add(piece);
                }
            }

            while (len > 0)
            {
                PieceBuffer lastPiece = pieces[pieces.Count - 1];
                int dlen = lastPiece.write(buf, offset, len);
                offset += dlen;
                sum += dlen;
                dataSize += dlen;
                if (dlen < len)
                {   // can't save any thing, new a PieceBuffer.
                    // Forced, so a write never stops at maxPieceCount; the loop continues into the
                    // fresh piece.
                    _inflate(true);
                }
                len -= dlen;
            }
            return sum;
        }

        protected bool _inflate(bool force)
        {
            if (force || pieces.Count < maxPieceCount)
            {
                PieceBuffer piece = new PieceBuffer();
                pieces.Add(piece);
                return true;
            }
            return false;
        }

        public void reset()
        {
            // Drops every piece, so the next write allocates a fresh one.
            while (pieces.Count > 0)
            {
                int pieceCount = pieces.Count;
                pieces.RemoveAt(pieceCount - 1); // 反過來刪除
            }
            dataSize = 0;
        }
    }



    public class SocketIOStream : Stream
    {
        protected SocketIOBuffer m_buff;
        /// <summary>
        /// One-byte scratch buffer shared by ReadByte and WriteByte.
        /// </summary>
        protected byte[] m_tmp = new byte[1];// ReadByte() use this.


        public SocketIOStream(SocketIOBuffer buff)
        {
            m_buff = buff;
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override long Length
        {
            // Length is the unread byte count; Position always reads 0 and Seek does nothing,
            // consistent with CanSeek being false.
            get { return m_buff.dataSize; }
        }

        public override long Position
        {
            get { return 0; }
            set { }
        }

        public override void Flush()
        {

        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return m_buff.read(buffer, offset, count);
        }


        public override int ReadByte()
        {
            // Returns -1 at the end of data, as Stream requires, and otherwise the byte as a value
            // from 0 to 255.
            int len = m_buff.read(m_tmp, 0, 1);
            if (len < 1)
                return -1;
            return m_tmp[0];
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            return 0;
        }

        public override void SetLength(long value)
        {
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // The returned count is not checked; SocketIOBuffer.write adds pieces until it has
            // stored every byte.
            m_buff.write(buffer, offset, count);
        }

        public override void WriteByte(byte value)
        {
            m_tmp[0] = value;
            m_buff.write(m_tmp, 0, 1);
        }
    }


}
