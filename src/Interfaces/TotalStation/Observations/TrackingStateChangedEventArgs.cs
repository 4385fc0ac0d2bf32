/*
 * Event data for ISsiTracking.TrackingStateChanged, carrying the TrackingState now in effect.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public class TrackingStateChangedEventArgs : EventArgs
    {
        public TrackingStateChangedEventArgs(TrackingState trackingState)
        {
            TrackingState = trackingState;
        }

        public TrackingState TrackingState { get; private set; }
    }
}
