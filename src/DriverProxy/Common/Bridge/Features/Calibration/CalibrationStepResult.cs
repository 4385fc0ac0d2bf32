using System.Collections.Generic;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// A calibration step with results. Sensor kinds derive from it and map their own result
    /// types.
    /// </summary>
    internal abstract class CalibrationStepResult : ICalibrationStepResult
    {
        private readonly ProxySensor _proxySensor;
        private readonly ICalibrationStepProxy _proxyObject;

        protected CalibrationStepResult(ProxySensor proxySensor, ICalibrationStepProxy proxyObject)
        {
            _proxySensor = proxySensor;
            _proxyObject = proxyObject;
        }

        /// <summary>
        /// Read from the native step on each access.
        /// </summary>
        public IEnumerable<ICalibrationResult> Results
        {
            get
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                return MapResults(_proxyObject.getResults());
            }
        }

        protected abstract IEnumerable<ICalibrationResult> MapResults(ICalibrationResultVector calibrationResults);
    }
}
