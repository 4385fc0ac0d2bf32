/*
 * Wraps a proxy instrument error as an OpticalCollimationError by copying its horizontal and
 * vertical angles into the base class, which SsiCorrectionValues builds for
 * IOpticalCollimationError requests.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues
{
    /// <summary>
    /// Bridge-implementation of Ssi.DriverCommon.IOpticalCollimationError
    /// </summary>
    internal class OpticalCollimationError : Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.OpticalCollimationError
    {
        /// <summary>
        /// The typed proxy view is fetched twice, once for each angle passed to the base
        /// constructor.
        /// </summary>
        public OpticalCollimationError(IInstrumentErrorProxy proxyObject) : base(Value(proxyObject).getHorizontalAngle(), Value(proxyObject).getVerticalAngle())
        {

        }

        #region Helper
        /// <summary>
        /// Gets IInstrumentErrorProxy as OpticalCollimationErrorProxy
        /// </summary>
        private static IOpticalCollimationErrorProxy Value(IInstrumentErrorProxy proxyObject)
        {
            // Static accessor on the proxy type that yields the collimation-specific view of the
            // general instrument error.
            return IOpticalCollimationErrorProxy.getOpticalCollimationError(proxyObject);
        }
        #endregion
    }
}
