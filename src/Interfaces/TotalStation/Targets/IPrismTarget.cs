namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A plain prism.
    /// </summary>
    public interface IPrismTarget : ITarget
    {
    }
}
