namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// One value the instrument observed.
    /// </summary>
    public interface IObservation
    {
    }
}
