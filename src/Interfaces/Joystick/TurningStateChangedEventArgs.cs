using System;

namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// The turning state after a change.
    /// </summary>
    public class TurningStateChangedEventArgs : EventArgs
    {
        public TurningStateChangedEventArgs(TurningState turningState)
        {
            TurningState = turningState;
        }

        public TurningState TurningState { get; private set; }
    }
}
