using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Turns the instrument to a horizontal angle, in radians.
    /// </summary>
    public abstract class TurnToParameterHorizontalAngle : ITurnToParameter
    {
        public virtual double HorizontalAngle { get; set; }
    }
}
