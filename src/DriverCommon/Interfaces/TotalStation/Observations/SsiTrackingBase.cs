/*
 * An abstract base for a driver's tracking feature. It leaves the tracking state, both events and
 * every operation to the driver.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Base of the drivers' tracking features.
    /// </summary>
    public abstract class SsiTrackingBase : ISsiTracking
    {
        public abstract event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

        public abstract event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

        public abstract TrackingState TrackingState { get; }

        public abstract IEnumerable<TrackingMode> ListSupportedTrackingModes();

        public abstract bool IsTargetSupported(ITarget target);

        /// <summary>
        /// The overloads that take a TrackingMode pair with ListSupportedTrackingModes, which tells
        /// a caller which modes it may pass.
        /// </summary>
        public abstract bool IsTargetSupported(ITarget target, TrackingMode speed);

        public abstract void StartTracking();

        public abstract void StartTracking(TrackingMode speed);

        public abstract void StopTracking();
    }
}
