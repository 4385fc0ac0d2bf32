/*
 * Specialises the common step mapper for total stations by intercepting prism steps and passing
 * every other step type to the base StepMapper.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration
{
    internal class StepMapper : Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.StepMapper
    {
        public StepMapper(ProxySensor proxySensor)
            : base(proxySensor)
        {
        }

        public override ICalibrationStep MapStep(ICalibrationStepProxy step)
        {
            switch (step.getType())
            {
                case CalibrationStepTypeProxy.Prism:
                    // we map prism into result when in totalstation namespace
                    return new CalibrationStepResult(ProxySensor, step);
                default:
                    // Any step type other than Prism, including an unrecognised one, gets the base
                    // mapping unchanged.
                    return base.MapStep(step);
            }
        }
    }
}
