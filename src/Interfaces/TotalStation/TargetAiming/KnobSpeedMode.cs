namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// How the instrument turns with its knobs.
    /// </summary>
    public enum KnobSpeedMode
    {
        Normal,
        ConstantSpeed
    }
}
