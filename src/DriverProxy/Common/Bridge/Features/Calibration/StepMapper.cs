using System;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Turns native calibration steps into public steps. Sensor kinds derive from it and map
    /// their own step types.
    /// </summary>
    internal class StepMapper
    {
        public StepMapper(ProxySensor proxySensor)
        {
            ProxySensor = proxySensor;
        }

        protected ProxySensor ProxySensor { get; private set; }

        public virtual ICalibrationStep MapStep(ICalibrationStepProxy step)
        {
            throw new ArgumentOutOfRangeException("step", "Calibration step type is not supported");
        }
    }
}
