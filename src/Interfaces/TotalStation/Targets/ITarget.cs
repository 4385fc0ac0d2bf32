namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A target the instrument aims at and measures to.
    /// </summary>
    public interface ITarget
    {
        TargetType TargetType { get; }
    }
}
