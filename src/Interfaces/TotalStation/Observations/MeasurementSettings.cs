/*
 * Input to ISsiMeasurement.Measure, pairing a measurement type with its parameters; both are fixed
 * at construction.
 */
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// What to measure and with which parameters.
    /// </summary>
    public class MeasurementSettings
    {
        public MeasurementSettings(MeasurementType measurementType, IEnumerable<IMeasurementParameter> measurementParameters)
        {
            MeasurementType = measurementType;
            // The sequence reference is stored as given, so a list changed later is seen by
            // readers.
            MeasurementParameters = measurementParameters;
        }

        public MeasurementType MeasurementType { get; private set; }

        public IEnumerable<IMeasurementParameter> MeasurementParameters { get; private set; }
    }
}
