/*
 * Pairs each calibration parameter type with its proxy counterpart in a shared two-way table. It
 * also turns bridge parameters back into the native vector that a calibration call takes.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    internal class CalibrationParameterMap : MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>
    {
        protected override void Fill()
        {
            // Each pair must be unique in both directions, because Add writes two dictionaries; a
            // repeated type or proxy value throws while Map is being built.
            Add(CalibrationParameterType.IgnoreWarning, CalibrationParameterTypeProxy.IgnoreWarning);
            Add(CalibrationParameterType.ReportFilePath, CalibrationParameterTypeProxy.ReportFilePath);
        }

        /// <summary>
        /// Collects the native objects of parameters that a calibration created. Null stays null.
        /// </summary>
        /// <exception cref="ArgumentException">A parameter was not created by a calibration.</exception>
        public ICalibrationParameterVector MapCalibrationParameters(IEnumerable<ICalibrationParameter> parameters)
        {
            // Null input yields null, not an empty vector, so a missing list passes straight
            // through.
            if (parameters == null)
            {
                return null;
            }
            var calibrationParameterVector = new ICalibrationParameterVector();
            foreach (ICalibrationParameter parameter in parameters)
            {
                // Only objects that hold a proxy, such as the bridge parameter classes, pass this
                // check. Any other ICalibrationParameter, or a null element, gives null from the
                // as cast and throws.
                var proxyObjectHolder = parameter as IProxyObjectHolder<ICalibrationParameterProxy>;
                if (proxyObjectHolder == null)
                {
                    // Throwing partway through the loop discards the partly filled vector.
                    throw new ArgumentException("Unknown calibration parameter", "parameters");
                }
                calibrationParameterVector.Add(proxyObjectHolder.ProxyObject);
            }
            return calibrationParameterVector;
        }
    }
}
