namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Another instrument used as target.
    /// </summary>
    public interface IInstrumentTarget : IPrismAdvancedTarget
    {
    }
}
