namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// How the instrument turns with its knobs.
    /// </summary>
    public interface ITargetAimingParameterKnobSpeed : ITargetAimingParameter
    {
        KnobSpeedMode KnobSpeed { get; set; }
    }
}
