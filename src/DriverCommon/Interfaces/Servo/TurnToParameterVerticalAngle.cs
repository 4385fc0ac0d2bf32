/*
 * Holds the target vertical angle of a turn. It accepts the angle only if it lies in either of two
 * closed ranges, one per face, fixed at construction.
 */
using System;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Turns the instrument to a vertical angle, in radians, which must lie in the range of
    /// face 1 or of face 2.
    /// </summary>
    public abstract class TurnToParameterVerticalAngle : ITurnToParameter
    {
        private readonly double _minimumFace1;
        private readonly double _maximumFace1;
        private readonly double _minimumFace2;
        private readonly double _maximumFace2;
        /// <summary>
        /// Starts at 0 without passing the range check, so VerticalAngle reads 0 until a value is
        /// set.
        /// </summary>
        private double _verticalAngle;

        protected TurnToParameterVerticalAngle(double minimumFace1, double maximumFace1, double minimumFace2,
            double maximumFace2)
        {
            _minimumFace1 = minimumFace1;
            _maximumFace1 = maximumFace1;
            _minimumFace2 = minimumFace2;
            _maximumFace2 = maximumFace2;
        }

        public virtual double VerticalAngle
        {
            get { return _verticalAngle; }
            set
            {
                // A value must lie in at least one range, with the bounds included. With face 1
                // from 0.1 to 3.0 and face 2 from 3.3 to 6.2, the values 1.5 and 4.0 are stored,
                // while 3.1 falls between the ranges, throws, and leaves the old angle.
                if (!(value >= _minimumFace1 && value <= _maximumFace1) &&
                    !(value >= _minimumFace2 && value <= _maximumFace2))
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Vertical angle is out of range.");
                _verticalAngle = value;
            }
        }
    }
}
