/*
 * Event data for ISsiMeasurement.MeasurementStateChanged, carrying the new MeasurementState.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class MeasurementStateChangedEventArgs : EventArgs
    {
        public MeasurementStateChangedEventArgs(MeasurementState measurementState)
        {
            MeasurementState = measurementState;
        }

        public MeasurementState MeasurementState { get; private set; }
    }
}
