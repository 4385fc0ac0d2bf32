namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Kinds of target aiming parameters.
    /// </summary>
    public enum TargetAimingParameterType
    {
        LostTargetFollowTime,
        KnobSpeed
    }
}
