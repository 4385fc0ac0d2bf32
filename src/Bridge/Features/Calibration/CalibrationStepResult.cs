/*
 * Turns the calibration results that a total-station driver proxy reports into the bridge's own
 * result objects. The class reuses the shared base construction and overrides only the mapping
 * step. That step walks the proxy result vector and yields one typed result for each entry whose
 * type it recognises: collimation, trunnion axis or GHPL collimation error.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration
{
    internal class CalibrationStepResult : Common.Bridge.Features.Calibration.CalibrationStepResult
    {
        public CalibrationStepResult(ProxySensor proxySensor, ICalibrationStepProxy proxyObject)
            : base(proxySensor, proxyObject)
        {
            
        }

        /// <summary>
        /// This is a lazy iterator, so proxy values are read only while the caller enumerates.
        /// Entries of any other result type yield nothing, so the output can be shorter than the
        /// vector.
        /// </summary>
        protected override IEnumerable<ICalibrationResult> MapResults(ICalibrationResultVector calibrationResults)
        {
            foreach (var calibrationResult in calibrationResults)
            {
                // The three separate checks query the entry's type again each time, and each check
                // compares it against a different value.
                if (calibrationResult.getCalibrationResultType() == CalibrationResultTypeProxy.CollimationError)
                {
                    // Converts the generic entry to its collimation-specific proxy before its
                    // horizontal and vertical angles are read.
                    var collimationError = ICalibrationResultCollimationErrorProxy.getCalibrationResultCollimationError(calibrationResult);
                    yield return new CalibrationResultCollimationError(collimationError.getCollimationError().getHorizontalAngle(), collimationError.getCollimationError().getVerticalAngle());
                }
                if (calibrationResult.getCalibrationResultType() == CalibrationResultTypeProxy.TrunnionAxisError)
                {
                    var trunnionAxisError = ICalibrationResultTrunnionAxisErrorProxy.getCalibrationResultTrunnionAxisError(calibrationResult);
                    // A trunnion axis error carries a single angle, not a horizontal and vertical
                    // pair.
                    yield return new CalibrationResultTrunnionAxisError(trunnionAxisError.getTrunnionAxisError().getAngle());
                }
                if (calibrationResult.getCalibrationResultType() == CalibrationResultTypeProxy.GHPLCollimationError)
                {
                    var ghplCollimationError = ICalibrationResultGHPLCollimationErrorProxy.getCalibrationResultGHPLCollimationError(calibrationResult);
                    yield return new CalibrationResultGreenHighPowerLaserCollimationError(ghplCollimationError.getGHPLCollimationError().getHorizontalAngle(), ghplCollimationError.getGHPLCollimationError().getVerticalAngle());
                }
            }
        }
    }
}
