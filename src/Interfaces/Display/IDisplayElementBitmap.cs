using System.IO;

namespace Brimeto.Ssi.Interfaces.Display
{
    public interface IDisplayElementBitmap : IDisplayElement
    {
        Point Start { get; set; }

        int MaxBitmapWidth { get; }

        int MaxBitmapHeight { get; }

        /// <summary>
        /// An uncompressed 24 or 32 bit BMP, shown in black and white.
        /// </summary>
        Stream Bitmap { get; set; }
    }
}
