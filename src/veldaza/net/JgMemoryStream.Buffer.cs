/*
 * Runs a Stream over a byte array that is attached rather than allocated. `_position` is the
 * cursor, `_length` marks the end of written data, and `_capacity` is a hard limit: a write that
 * would pass it throws `NotSupportedException` instead of growing the array. Reads stop at
 * `_length`, and a write that ends past `_length` moves it forward. `Seek` sets its result through
 * the `Position` setter, so that setter's negative check covers seeking too. `CanRead`, `CanSeek`
 * and `CanWrite` all follow `_isOpen`, which `Dispose` clears.
 */
using System;
using System.IO;

namespace veldaza.net
{
    /// <summary>
    /// The storage half of JgMemoryStream: a stream over an attached byte array that never grows.
    /// Reads and writes stay inside [0, _capacity); a write past _length moves the end mark.
    /// </summary>
    public partial class JgMemoryStream
    {
        private byte[] _buffer;
        private int _length;
        private int _capacity;
        private int _position;
        private bool _isOpen;

        /// <summary>
        /// Start of the data in Buffer; attach always starts at the array's origin.
        /// </summary>
        public int OriginOffset
        {
            get { return 0; }
        }

        /// <summary>
        /// This is the whole array, not just the bytes up to `_length`, so a sender pairs it with
        /// the write position (`JgBinaryWriter.Position`) to know how many bytes count.
        /// </summary>
        public byte[] Buffer
        {
            get { return _buffer; }
        }

        public override bool CanRead
        {
            get { return _isOpen; }
        }

        public override bool CanSeek
        {
            get { return _isOpen; }
        }

        public override bool CanWrite
        {
            get { return _isOpen; }
        }

        public override long Position
        {
            get { return _position; }
            set
            {
                // attach sets Position before the end mark, so only a negative value is refused.
                if (value < 0)
                    throw new ArgumentOutOfRangeException("value");
                // A position past `_length` is allowed; `Read` then returns 0, and a later write
                // fills the gap, leaving the skipped bytes as the array already held them.
                _position = (int)value;
            }
        }

        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // If the cursor sits past `_length`, `n` is negative and the read returns 0. Example:
            // `_length` 10, `_position` 7, count 8 gives `n` = 3.
            int n = Math.Min(count, _length - _position);
            if (n <= 0)
                return 0;
            Array.Copy(_buffer, _position, buffer, offset, n);
            _position += n;
            return n;
        }

        public override int ReadByte()
        {
            // -1 is the `Stream` convention for the end of the data.
            if (_position >= _length)
                return -1;
            return _buffer[_position++];
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            // Example: `Seek(-2, SeekOrigin.End)` with `_length` 10 gives 8; a result below 0
            // throws `ArgumentOutOfRangeException` from the setter.
            long pos = offset;
            if (origin == SeekOrigin.Current)
                pos += _position;
            else if (origin == SeekOrigin.End)
                pos += _length;
            Position = pos;
            return _position;
        }

        public override void SetLength(long value)
        {
            if (value < 0 || value > _capacity)
                throw new NotSupportedException("JgMemoryStream can't grow past its buffer");
            _length = (int)value;
            // Shrinking below the cursor pulls the cursor back to the new end.
            if (_position > _length)
                _position = _length;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // The check comes before the copy, so an oversized write stores nothing. Example:
            // `_capacity` 1024, `_position` 1020, count 8 throws.
            if (count < 0 || _position + count > _capacity)
                throw new NotSupportedException("JgMemoryStream can't grow past its buffer");
            Array.Copy(buffer, offset, _buffer, _position, count);
            _position += count;
            if (_position > _length)
                _length = _position;
        }

        public override void WriteByte(byte value)
        {
            if (_position >= _capacity)
                throw new NotSupportedException("JgMemoryStream can't grow past its buffer");
            _buffer[_position++] = value;
            if (_position > _length)
                _length = _position;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the `Can*` properties read `_isOpen`; they report false from here on.
            _isOpen = false;
            base.Dispose(disposing);
        }
    }
}
