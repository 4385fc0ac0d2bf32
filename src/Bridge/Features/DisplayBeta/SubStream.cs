using System;
using System.IO;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta
{
    /// <summary>
    /// A read-only window of <c>length</c> bytes of a seekable stream, starting at <c>offset</c>.
    /// </summary>
    class SubStream : Stream
    {
        private readonly Stream _baseStream;
        private readonly long _offset;
        private readonly long _length;
        private long _position;

        public SubStream(Stream baseStream, long offset, long length)
        {
            _baseStream = baseStream;
            _offset = offset;
            _length = length;
        }

        public override bool CanRead => true;

        public override bool CanSeek => true;

        public override bool CanWrite => false;

        public override long Length => _length;

        public override long Position
        {
            get => _position;
            set => _position = value;
        }

        /// <summary>
        /// Reads until <paramref name="count"/> bytes are read or the window ends.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int total = 0;
            _baseStream.Position = _offset + _position;
            while (total < count && _position < _length)
            {
                int read = _baseStream.Read(buffer, offset + total, (int)Math.Min(count - total, _length - _position));
                if (read == 0)
                {
                    break;
                }
                total += read;
                _position += read;
            }
            return total;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            switch (origin)
            {
                case SeekOrigin.Begin:
                    _position = offset;
                    break;
                case SeekOrigin.Current:
                    _position += offset;
                    break;
                default:
                    _position = _length + offset;
                    break;
            }
            return _position;
        }

        public override void Flush()
        {
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }
    }
}
