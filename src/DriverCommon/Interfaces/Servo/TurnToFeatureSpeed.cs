/*
 * Holds one turn speed, checked against the maximum fixed at construction. Speed is virtual, so a
 * derived driver can act on a change.
 */
using System;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Turns the instrument at a speed from 0 to MaximumSpeed.
    /// </summary>
    public abstract class TurnToFeatureSpeed : ITurnToFeature
    {
        private double _speed;

        protected TurnToFeatureSpeed(double maximumSpeed)
        {
            MaximumSpeed = maximumSpeed;
        }

        public double MaximumSpeed { get; private set; }

        public virtual double Speed
        {
            get { return _speed; }
            set
            {
                // The range is inclusive: with MaximumSpeed 5, the values 0 and 5 are stored,
                // while -1 or 6 throw and keep the old speed.
                if (value < 0 || value > MaximumSpeed)
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Speed is out of range.");
                _speed = value;
            }
        }
    }
}
