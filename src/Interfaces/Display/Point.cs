namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A point on the display, in pixels.
    /// </summary>
    public struct Point
    {
        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; }

        public int Y { get; }
    }
}
