namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Searches the target and measures to it in one step.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.SearchAndMeasure)]
    public interface ISsiSearchAndMeasure : ISsiMeasurement
    {
    }
}
