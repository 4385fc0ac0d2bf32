using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The observations of one measurement or event.
    /// </summary>
    public interface IObservationContainer
    {
        IEnumerable<IObservation> Observations { get; }
    }
}
