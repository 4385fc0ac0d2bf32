/*
 * An abstract base for a driver's measurement feature that fixes the reported interface type and
 * leaves every other member to the driver. ListSupportedMeasurementParameterTypes is keyed by a
 * measurement type, so the supported parameters can differ for each type.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Base of the drivers' measurement features.
    /// </summary>
    public abstract class SsiMeasurementBase : ISsiMeasurement
    {
        public virtual InterfaceType InterfaceType
        {
            // The cast reinterprets the total-station enum member as the shared InterfaceType by
            // its numeric value, so both enums must agree on that number.
            get { return (InterfaceType)InterfaceTypeTotalStation.Measurement; }
        }

        public abstract event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        public abstract IEnumerable<MeasurementType> ListSupportedMeasurementTypes();

        public abstract IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);

        public abstract IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        public abstract IObservationContainer Measure(MeasurementSettings measurementSettings);

        public abstract void CancelMeasure();
    }
}
