using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// The idle angles of the instrument after a change.
    /// </summary>
    public class IdleAnglesEventArgs : EventArgs
    {
        public IdleAnglesEventArgs(SphericalAngles angles)
        {
            Angles = angles;
        }

        public SphericalAngles Angles { get; private set; }
    }
}
