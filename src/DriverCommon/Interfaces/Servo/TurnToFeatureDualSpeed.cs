/*
 * Holds separate horizontal and vertical turn speeds, each checked by the same range test against
 * the maximum fixed at construction.
 */
using System;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Turns the instrument at one speed horizontally and another vertically, each from 0 to
    /// MaximumSpeed.
    /// </summary>
    public abstract class TurnToFeatureDualSpeed : ITurnToFeature
    {
        private double _horizontalAngleSpeed;
        private double _verticalAngleSpeed;

        protected TurnToFeatureDualSpeed(double maximumSpeed)
        {
            MaximumSpeed = maximumSpeed;
        }

        public double MaximumSpeed { get; private set; }

        public virtual double HorizontalAngleSpeed
        {
            get { return _horizontalAngleSpeed; }
            set { _horizontalAngleSpeed = CheckSpeed(value); }
        }

        public virtual double VerticalAngleSpeed
        {
            get { return _verticalAngleSpeed; }
            set { _verticalAngleSpeed = CheckSpeed(value); }
        }

        /// <summary>
        /// Both setters share this check; it returns the value unchanged, so each setter checks and
        /// assigns in one expression. Unlike the variable-direction joystick, negative values are
        /// refused: with MaximumSpeed 3, the values 0 and 3 pass, while -1 and 3.5 throw.
        /// </summary>
        private double CheckSpeed(double speed)
        {
            // The exception names "value", so it points at the setter's argument rather than at
            // this method's parameter.
            if (speed < 0 || speed > MaximumSpeed)
                throw new ArgumentOutOfRangeException("value", speed, "Speed is out of range.");
            return speed;
        }
    }
}
