using System;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The observations of a target found by the search.
    /// </summary>
    public class SearchObservationsEventArgs : EventArgs
    {
        public SearchObservationsEventArgs(IObservationContainer observations)
        {
            Observations = observations;
        }

        public IObservationContainer Observations { get; private set; }
    }
}
