/*
 * Callers create parameters for the listed types and pass them to Measure. Each point's
 * observations arrive through Data, and MeasurementStateChanged reports progress.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measures a list of points; the observations of each arrive through Data.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.MeasurePoints)]
    public interface ISsiMeasurePoints
    {
        event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        event EventHandler<MeasureDataEventArgs> Data;

        IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes();

        IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        /// <summary>
        /// Returns nothing, so subscribe to Data before calling, because the results come only as
        /// events.
        /// </summary>
        void Measure(IEnumerable<IMeasurementParameter> parameters);

        void CancelMeasure();
    }
}
