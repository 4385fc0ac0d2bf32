/*
 * Holds the slope distance to focus on during a turn. The virtual setter refuses negative values
 * and accepts zero or any positive distance.
 */
using System;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Focuses the telescope on a slope distance while turning.
    /// </summary>
    public abstract class TurnToFeatureServoFocus : ITurnToFeature
    {
        private double _slopeDistance;

        public virtual double SlopeDistance
        {
            get { return _slopeDistance; }
            set
            {
                // A rejected value throws before the field changes, so the previous distance
                // stays.
                if (value < 0)
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Slope distance must not be negative.");
                _slopeDistance = value;
            }
        }
    }
}
