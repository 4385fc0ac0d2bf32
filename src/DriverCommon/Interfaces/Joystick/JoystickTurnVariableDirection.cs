using System;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
    /// <summary>
    /// Turns the instrument at a horizontal and a vertical speed; the sign of each gives the
    /// direction, and its size is at most MaximumSpeed.
    /// </summary>
    public abstract class JoystickTurnVariableDirection : IJoystickTurn
    {
        private double _horizontalSpeed;
        private double _verticalSpeed;

        protected JoystickTurnVariableDirection(double maximumSpeed)
        {
            MaximumSpeed = maximumSpeed;
        }

        public double MaximumSpeed { get; private set; }

        public virtual double HorizontalSpeed
        {
            get { return _horizontalSpeed; }
            set { _horizontalSpeed = CheckSpeed(value); }
        }

        public virtual double VerticalSpeed
        {
            get { return _verticalSpeed; }
            set { _verticalSpeed = CheckSpeed(value); }
        }

        private double CheckSpeed(double speed)
        {
            if (Math.Abs(speed) > MaximumSpeed)
                throw new ArgumentOutOfRangeException("value", speed, "Speed is out of range.");
            return speed;
        }
    }
}
