using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measures angles and distances.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.Measurement)]
    public interface ISsiMeasurement
    {
        event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        IEnumerable<MeasurementType> ListSupportedMeasurementTypes();

        IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);

        IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        /// <summary>
        /// Measures and returns the observations; throws InvalidMeasurementException when the
        /// measurement is invalid.
        /// </summary>
        IObservationContainer Measure(MeasurementSettings measurementSettings);

        void CancelMeasure();
    }
}
