/*
 * A Stream subclass that works over a caller-supplied byte array. The constructors mark the stream
 * open and then attach a buffer. attach resets Position and sets _length and _capacity to the end
 * of the usable range. Length reports that end minus OriginOffset, capped at
 * JgPacketConst.MaxAppDataSize_s.
 */
using System.IO;
using UnityEngine;

namespace veldaza.net
{
    public partial class JgMemoryStream : Stream
    {
        public JgMemoryStream()
        {
            _isOpen = true;
        }

        public JgMemoryStream(byte[] buffer) : this()
        {
            attach(buffer);
        }

        public JgMemoryStream(byte[] buffer, int index, int count) : this()
        {
            attach(buffer, index, count);
        }

        public override long Length
        {
            get
            {
                long length = _length - OriginOffset;

                // Capped at JgPacketConst.MaxAppDataSize_s (32759); _length 40000 with OriginOffset 0
                // reports 32759.
                if (length > JgPacketConst.MaxAppDataSize_s)
                    return JgPacketConst.MaxAppDataSize_s;
                return length;
            }
        }

        /// <summary>
        /// Stores the array reference itself, sets Position to 0 and sets _length to the full array
        /// size.
        /// </summary>
        public bool attach(byte[] buffer)
        {
            if (!CanRead)
            {
                return false;
            }
            _buffer = buffer;
            Position = 0;
            _length = (_capacity = buffer.Length);
            _isOpen = true;
            return true;
        }

        /// <summary>
        /// _length is an end index, not a count: index 4 with count 6 gives Position 4 and _length
        /// 10.
        /// </summary>
        public bool attach(byte[] buffer, int index, int count)
        {
            if (!CanRead)
            {
                return false;
            }
            _buffer = buffer;
            Position = index;
            _length = (_capacity = index + count);
            _isOpen = true;
            return true;
        }
    }
}
