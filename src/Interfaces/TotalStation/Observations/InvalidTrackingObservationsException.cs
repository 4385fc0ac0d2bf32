/*
 * Exception describing invalid tracked observations, carried in TrackingObservationsEventArgs; it
 * keeps the observations mapped so far and four reason flags, and its message never changes.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Tells why tracked observations are invalid; holds the observations that were mapped.
    /// </summary>
    public class InvalidTrackingObservationsException : Exception
    {
        /// <summary>
        /// Flags are stored as passed, so several reasons can hold at once; unlike
        /// InvalidMeasurementException there is no standard deviation flag, but a lost-target flag
        /// instead.
        /// </summary>
        public InvalidTrackingObservationsException(IObservationContainer lastData, bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement, bool multipleReflectiveObjectsDetected)
            : base("The tracking observations are invalid.")
        {
            LastData = lastData;
            IsTiltOutOfRange = isTiltOutOfRange;
            IsWrongTargetDistance = isWrongTargetDistance;
            IsTargetLostOnMeasurement = isTargetLostOnMeasurement;
            MultipleReflectiveObjectsDetected = multipleReflectiveObjectsDetected;
        }

        public IObservationContainer LastData { get; private set; }

        public bool IsTiltOutOfRange { get; private set; }

        public bool IsWrongTargetDistance { get; private set; }

        public bool IsTargetLostOnMeasurement { get; private set; }

        public bool MultipleReflectiveObjectsDetected { get; private set; }
    }
}
