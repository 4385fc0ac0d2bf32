using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// The focus distance after a change of the focus.
    /// </summary>
    public class ServoFocusChangedEventArgs : EventArgs
    {
        public ServoFocusChangedEventArgs(double focusDistance)
        {
            FocusDistance = focusDistance;
        }

        public double FocusDistance { get; private set; }
    }
}
