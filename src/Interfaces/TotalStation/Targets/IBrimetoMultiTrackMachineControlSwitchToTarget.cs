namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Machine-control target that the instrument switches to at a given position.
    /// </summary>
    public interface IBrimetoMultiTrackMachineControlSwitchToTarget : IPrismIdTarget
    {
        SphericalAngles Position { get; set; }
    }
}
