using System;
using System.IO;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta
{
    /// <summary>
    /// Reads a window of <c>length</c> bytes of a seekable stream, starting at <c>offset</c>.
    /// </summary>
    class SubStream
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

        /// <summary>
        /// Reads until <paramref name="count"/> bytes are read or the window ends.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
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
    }
}
