/*
 * Event data for ISsiIdleData.IdleDataChanged, holding the observation container sent while idle
 * data is streamed.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class IdleDataChangedEventArgs : EventArgs
    {
        public IdleDataChangedEventArgs(IObservationContainer observations)
        {
            Observations = observations;
        }

        public IObservationContainer Observations { get; private set; }
    }
}
