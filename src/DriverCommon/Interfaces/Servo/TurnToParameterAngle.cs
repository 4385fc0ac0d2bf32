using System;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Turns the instrument to a horizontal and a vertical angle, in radians; the vertical angle
    /// must lie in the range of face 1 or of face 2.
    /// </summary>
    public abstract class TurnToParameterAngle : ITurnToParameter
    {
        private readonly double _minimumFace1;
        private readonly double _maximumFace1;
        private readonly double _minimumFace2;
        private readonly double _maximumFace2;
        private SphericalAngles _angles;

        protected TurnToParameterAngle(double minimumFace1, double maximumFace1, double minimumFace2,
            double maximumFace2)
        {
            _minimumFace1 = minimumFace1;
            _maximumFace1 = maximumFace1;
            _minimumFace2 = minimumFace2;
            _maximumFace2 = maximumFace2;
        }

        public virtual SphericalAngles Angles
        {
            get { return _angles; }
            set
            {
                double verticalAngle = value.VerticalAngle;
                if (!(verticalAngle >= _minimumFace1 && verticalAngle <= _maximumFace1) &&
                    !(verticalAngle >= _minimumFace2 && verticalAngle <= _maximumFace2))
                    throw new ArgumentOutOfRangeException(nameof(value), verticalAngle, "Vertical angle is out of range.");
                _angles = value;
            }
        }
    }
}
