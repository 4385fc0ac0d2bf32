/*
 * An abstract base that maps the point-list measurement interface onto abstract members, so the
 * driver supplies every event and operation itself. No state or behaviour is kept here.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Base of the drivers' point-list measurement features.
    /// </summary>
    public abstract class SsiMeasurePointsBase : ISsiMeasurePoints
    {
        public abstract event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        public abstract event EventHandler<MeasureDataEventArgs> Data;

        public abstract IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes();

        public abstract IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        /// <summary>
        /// Measure returns nothing, so a caller learns of progress and results only through the
        /// MeasurementStateChanged and Data events.
        /// </summary>
        public abstract void Measure(IEnumerable<IMeasurementParameter> parameters);

        public abstract void CancelMeasure();
    }
}
