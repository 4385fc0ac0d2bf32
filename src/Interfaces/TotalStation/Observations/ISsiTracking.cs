/*
 * Contract for following a target: callers can check supported modes and targets, start and stop
 * tracking, and hear state changes and new observations through two events.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Follows the target and sends its observations.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.Tracking)]
    public interface ISsiTracking
    {
        /// <summary>
        /// Invalid observations are reported through the Exception property of the args, which is
        /// null otherwise.
        /// </summary>
        event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

        event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

        TrackingState TrackingState { get; }

        IEnumerable<TrackingMode> ListSupportedTrackingModes();

        bool IsTargetSupported(ITarget target);

        bool IsTargetSupported(ITarget target, TrackingMode speed);

        void StartTracking();

        void StartTracking(TrackingMode speed);

        void StopTracking();
    }
}
