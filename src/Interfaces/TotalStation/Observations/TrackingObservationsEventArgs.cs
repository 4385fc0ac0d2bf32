using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observations of the tracked target; Exception is null unless they are invalid.
    /// </summary>
    public class TrackingObservationsEventArgs : EventArgs
    {
        public TrackingObservationsEventArgs(IObservationContainer observations, InvalidTrackingObservationsException exception)
        {
            Observations = observations;
            Exception = exception;
        }

        public IObservationContainer Observations { get; private set; }

        public InvalidTrackingObservationsException Exception { get; private set; }
    }
}
