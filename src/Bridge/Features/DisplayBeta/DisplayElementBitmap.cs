using System;
using System.IO;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta
{
    /// <summary>
    /// Class <see cref="DisplayElementBitmap"/> implements the interface IDisplayElementBitmap.
    /// </summary>
    class DisplayElementBitmap : DisplayElement, IDisplayElementBitmap
    {
        private Stream _bitmap;

        public DisplayElementBitmap(IDisplayElementProxy proxyObject)
          : base(proxyObject, DisplayElementType.Bitmap)
        {
        }


        public Point Start
        {
            get
            {
                var proxyPoint = IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getStartPoint();
                return new Point(proxyPoint.X, proxyPoint.Y);
            }

            set
            {
                // The point returned by the element is changed and then written back through
                // setStartPoint.
                var proxyPoint = IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getStartPoint();
                proxyPoint.X = value.X;
                proxyPoint.Y = value.Y;
                IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).setStartPoint(proxyPoint);
            }
        }

        /// <summary>
        /// The limit is read from the driver element on each access, and the Bitmap setter rejects
        /// wider images.
        /// </summary>
        public int MaxBitmapWidth
        {
            get
            {
                return IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getMaxBitmapWidth();
            }
        }

        public int MaxBitmapHeight
        {
            get
            {
                return IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getMaxBitmapHeight();
            }
        }

        public Stream Bitmap
        {
            get
            {
                return _bitmap;
            }

            set
            {
                // Pixels whose brightness (0..255) is below this value become set bits, which are
                // dark.
                const int THRESHOLD = 127;

                // Conversion and transfer happen before the stream is stored, so if either throws,
                // Bitmap keeps its previous stream. A null stream converts to null and is passed
                // on as null. The stream must be seekable, and it is left positioned after the
                // pixel data.
                byte[] pixels = BitmapStreamToByteArray(value, THRESHOLD, MaxBitmapWidth, MaxBitmapHeight);
                IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).setStream(pixels);
                _bitmap = value;
            }
        }

        // <summary>
        // The method <see cref="BitmapStreamToByteArray"/> converts the bitmap stream into a monochrome byte-array.
        // </summary>
        // < param name="bitmapStream">Is the input bitmap stream.</param>
        // <param name='threshold'>Is the threshold value of the dark pixels.
        // If the brightness of the pixels is below the threshold value the pixel is converted to black.</param>
        // <returns>The returned value contains the converted bitmaps, or 'null' if the stream is null.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when bitmap is too high or too broad.</exception>
        private static byte[] BitmapStreamToByteArray(Stream bitmapStream, int threshold, int maxBitmapWidth, int maxBitmapHeight)
        {
            int bmpWidth, bmpHeight, bmpStride, bitsPerPixel;

            if (bitmapStream != null)
            {
                try
                {
                    var rgbValues = PixelDataFromStream(bitmapStream, maxBitmapHeight, maxBitmapWidth, out bmpWidth,
                      out bmpHeight, out bmpStride, out bitsPerPixel);
                    return BitmapToByteArrayMain(rgbValues, bmpWidth, bmpHeight, bmpStride, bitsPerPixel, threshold);
                }
                catch
                {
                    throw;
                }
            }
            else 
                return null;
        }

        // <summary>
        // The method <see cref="PixelDataFromStream"/> reads the bitmap stream in a byte array.
        // </summary>
        // <param name="bitmapStream">Is the input bitmap stream.</param>
        // <param name="bitmapWidth">Returns the width of the input 24bit or 32bit bitmap found in the stream.</param>
        // <param name="bitmapHeight">Returns the height of the bitmap found in the stream.</param>
        // <param name="stride">Returns the stride of the bitmap found in the stream.</param>
        // <param name="bit">Returns the bit of the bitmap found in the stream.</param> 
        // <returns>Returns the byte array including all pixels of the input bitmap.</returns>
        /// <exception cref="ArgumentException">Thrown when bitmap format is not supported.</exception>
        /// <exception cref="ArgumentNullException">Thrown when bitmap is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when bitmap is too high or too broad.</exception>
        private static byte[] PixelDataFromStream(Stream bitmapStream, int maxBitmapHeight, int maxBitmapWidth, out int bitmapWidth, out int bitmapHeight, out int stride, out int bit)
        {
            try
            {

                if (bitmapStream == null)
                    throw new ArgumentNullException("Bitmap is null", "Bitmap");

                // This is the 14-byte file header plus the 40-byte info header.
                byte[] header = new byte[54];

                bitmapStream.Position = 0;
                if (bitmapStream.Read(header, 0, header.Length) != header.Length)
                    throw new ArgumentException("Bitmap format is not supported", "Bitmap");

                // The pixel data offset must be exactly 54, which rejects palettes and larger info
                // headers.
                int offset = BitConverter.ToInt32(header, 10);
                if (offset != header.Length)
                    throw new ArgumentException("Bitmap format is not supported", "Bitmap");

                bitmapWidth = BitConverter.ToInt32(header, 18);
                // A negative height marks a top-down bitmap, and the sign is kept in h to choose
                // the row order.
                int h = BitConverter.ToInt32(header, 22);
                bitmapHeight = Math.Abs(h);
                bit = BitConverter.ToInt16(header, 28);
                int compression = BitConverter.ToInt32(header, 30);
                // Rows are padded to a multiple of 4 bytes. Example: a width of 10 at 24 bits
                // gives 240 bits, rounded up to 256 bits, which is 32 bytes.
                stride = ((bitmapWidth * bit + 31) & (~31)) >> 3;

                if (bit != 24 && bit != 32)
                    throw new ArgumentException("Bitmap format is not supported", "Bitmap");
                // Only uncompressed pixel data is accepted.
                if (compression != 0)
                    throw new ArgumentException("Bitmap format is not supported", "Bitmap");
                if (bitmapHeight > maxBitmapHeight)
                    throw new ArgumentOutOfRangeException("Bitmap", string.Format("Height value must not be greater than {0}.", maxBitmapHeight));
                if (bitmapWidth > maxBitmapWidth)
                    throw new ArgumentOutOfRangeException("Bitmap", string.Format("Width value must not be greater than {0}.", maxBitmapWidth));

                bitmapStream.Position = 0;
                // Every byte after the header counts as pixel data, including any trailing bytes.
                int dataSize = (int)bitmapStream.Length - offset;

                SubStream pixelStream = new SubStream(bitmapStream, offset, dataSize);
                byte[] pixels = new byte[dataSize];

                // Both branches leave pixels ordered top row first. Bottom-up files store the last
                // row first, so each stride is written at its mirrored position.
                if (h < 0)
                {
                    // Top-down bitmap
                    pixelStream.Read(pixels, 0, dataSize);
                }
                else
                {
                    // Bottom-Up bitmap

                    for (int p = (bitmapHeight - 1) * stride; p >= 0; p -= stride)
                    {
                        pixelStream.Read(pixels, p, stride);
                    }
                }

                return pixels;
            }
            catch
            {
                // The outputs are zeroed before the exception is rethrown.
                bitmapHeight = 0;
                bitmapWidth = 0;
                stride = 0;
                bit = 0;
                throw;
            }
        }

        // <summary>
        // The method <see cref="BitmapToByteArrayMain"/> converts the input source to a monochrome byte array.
        // </summary>
        // <param name="rgbValues">Is the input source as a byte array including the 24bit or 32bit bitmap data.</param>
        // <param name="bmpWidth">Is the width of the input bitmap source.</param>
        // <param name="bmpHeight">Is the height of the input bitmap source.</param>
        // <param name="bmpStride">Is the byteImageWidth of a scan line of the input bitmap source.</param>
        // <param name="bit">Is the depth of the input bitmap source.</param>
        // <param name="threshold">Is the threshold value of the dark pixels.
        // If the brightness of the pixels is below the threshold value the pixel is converted to black.</param>
        // <returns>Returns the converted byte array.</returns>
        private static byte[] BitmapToByteArrayMain(byte[] rgbValues, int bmpWidth, int bmpHeight, int bmpStride, int bit, int threshold)
        {
            // The output packs 8 vertically stacked pixels into each byte, with one byte per
            // column in each band of 8 rows and the lowest bit topmost. Example: 20 rows give 3
            // bands, so a 10-pixel-wide image needs 30 bytes.
            int byteImageHeight = (bmpHeight + 7) >> 3;
            byte[] tmpImage = new byte[bmpWidth * byteImageHeight];

            int bmpIndex = 0;
            if (bmpStride < 0)
            {
                bmpIndex = -bmpStride * (bmpHeight - 1);
            }

            int destIndex = 0;
            byte pixelMask = 0x01;

            for (int y = 0; y < bmpHeight; y++)
            {
                int index = bmpIndex;

                for (int x = 0; x < bmpWidth; x++)
                {
                    // Bytes are in BMP order: blue, green, red. The weights sum to 1024, so the
                    // shift by 10 yields 0..255; white gives 255 and black gives 0.
                    int pixelBrightness = (rgbValues[index] * 117 + rgbValues[index + 1] * 601 + rgbValues[index + 2] * 306) >> 10;
                    if (pixelBrightness < threshold)
                        tmpImage[destIndex + x] |= pixelMask;

                    // The index steps 3 bytes per pixel at 24 bits and 4 bytes at 32 bits, and the
                    // fourth byte is ignored.
                    index += bit / 8;
                }
                bmpIndex += bmpStride;

                // After the eighth row of a band, output moves to the next band and restarts at
                // the lowest bit.
                if (pixelMask == 0x80)
                {
                    destIndex += bmpWidth;
                    pixelMask = 0x01;
                }
                else
                {
                    pixelMask <<= 1;
                }

            }
            return tmpImage;
        }
    }
}
