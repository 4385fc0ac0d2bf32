/*
 * Holds a joystick turn in a preset direction, with a speed checked against the maximum fixed at
 * construction. Preset and Speed are virtual, so a derived driver can act on changes.
 */
using System;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
    /// <summary>
    /// Turns the instrument in a preset direction at a speed from 0 to MaximumSpeed.
    /// </summary>
    public abstract class JoystickTurnPresetDirection : IJoystickTurn
    {
        private double _speed;

        protected JoystickTurnPresetDirection(double maximumSpeed)
        {
            MaximumSpeed = maximumSpeed;
        }

        public double MaximumSpeed { get; private set; }

        public virtual DirectionPreset Preset { get; set; }

        public virtual double Speed
        {
            get { return _speed; }
            set
            {
                // Both ends are inclusive: with MaximumSpeed 2, the values 0 and 2 are stored,
                // while -0.1 or 2.1 throw and the old speed stays.
                if (value < 0 || value > MaximumSpeed)
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Speed is out of range.");
                _speed = value;
            }
        }
    }
}
