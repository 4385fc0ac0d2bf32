using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// How the instrument turns with its knobs.
    /// </summary>
    public class TargetAimingParameterKnobSpeed : ITargetAimingParameterKnobSpeed
    {
        public TargetAimingParameterKnobSpeed(KnobSpeedMode knobSpeed)
        {
            KnobSpeed = knobSpeed;
        }

        public KnobSpeedMode KnobSpeed { get; set; }
    }
}
