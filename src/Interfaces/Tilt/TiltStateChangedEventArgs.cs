using System;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// The state of the tilt sensor after a change.
    /// </summary>
    public class TiltStateChangedEventArgs : EventArgs
    {
        public TiltStateChangedEventArgs(TiltState tiltState)
        {
            TiltState = tiltState;
        }

        public TiltState TiltState { get; private set; }
    }
}
