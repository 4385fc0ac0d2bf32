using System;

namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// The turn-to state after a change.
    /// </summary>
    public class TurnToStateChangedEventArgs : EventArgs
    {
        public TurnToStateChangedEventArgs(TurnToState turnToState)
        {
            TurnToState = turnToState;
        }

        public TurnToState TurnToState { get; private set; }
    }
}
