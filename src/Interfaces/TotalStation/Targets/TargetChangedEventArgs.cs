using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Tells that the instrument's current target changed.
    /// </summary>
    public class TargetChangedEventArgs : EventArgs
    {
        public TargetChangedEventArgs(ITarget target)
        {
            Target = target;
        }

        /// <summary>
        /// The new current target.
        /// </summary>
        public ITarget Target { get; private set; }
    }
}
