/*
 * Exception for a failed measurement, named as the one ISsiMeasurement.Measure throws; it keeps
 * the last observed data and four reason flags, all fixed at construction, and its message is the
 * same text in every case.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Thrown when a measurement did not give valid data; tells why and holds the data last
    /// measured.
    /// </summary>
    public class InvalidMeasurementException : Exception
    {
        /// <summary>
        /// The flags are stored as passed and not checked against each other, so several reasons
        /// can be true at once; lastData is kept as given.
        /// </summary>
        public InvalidMeasurementException(IObservationContainer lastData, bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance, bool multipleReflectiveObjectsDetected)
            : base("The measurement is invalid.")
        {
            LastData = lastData;
            IsTiltOutOfRange = isTiltOutOfRange;
            IsStdDevNotReached = isStdDevNotReached;
            IsWrongTargetDistance = isWrongTargetDistance;
            MultipleReflectiveObjectsDetected = multipleReflectiveObjectsDetected;
        }

        public IObservationContainer LastData { get; private set; }

        public bool IsTiltOutOfRange { get; private set; }

        public bool IsStdDevNotReached { get; private set; }

        public bool IsWrongTargetDistance { get; private set; }

        public bool MultipleReflectiveObjectsDetected { get; private set; }
    }
}
