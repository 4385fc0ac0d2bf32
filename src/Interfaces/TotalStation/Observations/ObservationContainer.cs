/*
 * Copies the given observations into a list once and hands out read-only views of that list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Holds the observations in the order they were given.
    /// </summary>
    public class ObservationContainer : IObservationContainer
    {
        private readonly List<IObservation> _observations;

        public ObservationContainer(IEnumerable<IObservation> observations)
        {
            // ToList copies eagerly, so later changes to the source sequence do not show, and a
            // null argument throws.
            _observations = observations.ToList();
        }

        public IEnumerable<IObservation> Observations
        {
            get { return _observations.AsReadOnly(); }
        }
    }
}
