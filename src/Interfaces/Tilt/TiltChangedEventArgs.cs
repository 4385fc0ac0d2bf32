using System;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// The tilt after a change.
    /// </summary>
    public class TiltChangedEventArgs : EventArgs
    {
        public TiltChangedEventArgs(LevelTilt tilt)
        {
            Tilt = tilt;
        }

        public LevelTilt Tilt { get; private set; }
    }
}
