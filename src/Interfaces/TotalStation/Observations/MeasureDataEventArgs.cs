using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// The observations of one measured point.
    /// </summary>
    public class MeasureDataEventArgs : EventArgs
    {
        public MeasureDataEventArgs(IObservationContainer observations)
        {
            Observations = observations;
        }

        public IObservationContainer Observations { get; private set; }
    }
}
