using System;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// The position of the focus motor in steps; a value beyond the limits is set to the nearest
    /// limit.
    /// </summary>
    public abstract class ServoFocusPositionSteps : IServoFocusAdvancedParameter
    {
        private int _positionSteps;

        protected ServoFocusPositionSteps(int positionSteps, int minimumPositionSteps, int maximumPositionSteps)
        {
            MinimumPositionSteps = minimumPositionSteps;
            MaximumPositionSteps = maximumPositionSteps;
            _positionSteps = positionSteps;
        }

        public int MinimumPositionSteps { get; private set; }

        public int MaximumPositionSteps { get; private set; }

        public virtual int PositionSteps
        {
            get { return _positionSteps; }
            set { _positionSteps = Math.Min(Math.Max(value, MinimumPositionSteps), MaximumPositionSteps); }
        }
    }
}
