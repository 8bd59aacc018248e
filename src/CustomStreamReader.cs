/*
 * Wraps a StreamReader and forwards each read, peek and property to it, so it reads like one.
 * Every constructor ends in the four-argument one. The defaults are UTF-8, byte order mark
 * detection on and a 1024-character buffer. A byte array is read through a read-only MemoryStream.
 * Disposing the reader disposes the inner reader too.
 */
using System.Text;

namespace System.IO
{
    /// <summary>
    /// Own text reader (CustomStreamReaderWrap names it System.IO.CustomStreamReader): reads lines or
    /// the rest of a stream, or of a byte array, in an encoding (UTF-8 unless given), the way a
    /// StreamReader does.
    /// </summary>
    public class CustomStreamReader : TextReader
    {
        /// <summary>
        /// Hides TextReader.Null. It reads from Stream.Null, so Read and Peek return -1 and
        /// ReadLine returns null at once.
        /// </summary>
        public new static readonly CustomStreamReader Null = new CustomStreamReader(Stream.Null);

        private StreamReader reader;

        public CustomStreamReader(byte[] bytes)
            : this(new MemoryStream(bytes, false))
        {
        }

        public CustomStreamReader(Stream stream)
            : this(stream, Encoding.UTF8, true)
        {
        }

        public CustomStreamReader(Stream stream, Encoding encoding)
            : this(stream, encoding, true)
        {
        }

        public CustomStreamReader(Stream stream, bool detectEncodingFromByteOrderMarks)
            : this(stream, Encoding.UTF8, detectEncodingFromByteOrderMarks)
        {
        }

        public CustomStreamReader(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks)
            : this(stream, encoding, detectEncodingFromByteOrderMarks, 1024)
        {
        }

        public CustomStreamReader(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
        {
            // The other constructors fill in UTF-8, true and 1024. With detection on, a byte order
            // mark in the stream overrides the given encoding, and CurrentEncoding then reports
            // the detected one.
            reader = new StreamReader(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize);
        }

        public Stream BaseStream
        {
            get { return reader.BaseStream; }
        }

        public Encoding CurrentEncoding
        {
            get { return reader.CurrentEncoding; }
        }

        public bool EndOfStream
        {
            get { return reader.EndOfStream; }
        }

        public void DiscardBufferedData()
        {
            reader.DiscardBufferedData();
        }

        public override int Peek()
        {
            return reader.Peek();
        }

        public override int Read()
        {
            return reader.Read();
        }

        public override int Read(char[] buffer, int index, int count)
        {
            return reader.Read(buffer, index, count);
        }

        public override string ReadLine()
        {
            return reader.ReadLine();
        }

        public override string ReadToEnd()
        {
            return reader.ReadToEnd();
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call reaches the inner reader, and StreamReader.Dispose
            // also closes the underlying stream.
            if (disposing)
            {
                reader.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
