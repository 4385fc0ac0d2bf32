/*
 * Holds a lost-target follow time with inclusive limits fixed at construction, starting at the
 * minimum. The setter throws ArgumentOutOfRangeException for any value outside the limits.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// How long the instrument follows a lost target, within Minimum and Maximum.
    /// </summary>
    public class TargetAimingParameterLostTargetFollowTime : ITargetAimingParameterLostTargetFollowTime
    {
        private double _lostTargetFollowTime;

        public TargetAimingParameterLostTargetFollowTime(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
            // Starting at the minimum puts the initial value at the low edge of the range; for
            // example, limits of 2 and 10 give 2.
            _lostTargetFollowTime = minimum;
        }

        public double Minimum { get; private set; }

        public double Maximum { get; private set; }

        public double LostTargetFollowTime
        {
            get { return _lostTargetFollowTime; }
            set
            {
                // With Minimum 1 and Maximum 5, the value 5 is stored, while 5.5 throws and keeps
                // the previous time.
                if (value < Minimum || value > Maximum)
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Lost target follow time is out of range.");
                _lostTargetFollowTime = value;
            }
        }
    }
}
