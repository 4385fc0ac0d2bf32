namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// A target aiming parameter, created by ISsiTargetAimingBeta.CreateParameter.
    /// </summary>
    public interface ITargetAimingParameter
    {
    }
}
