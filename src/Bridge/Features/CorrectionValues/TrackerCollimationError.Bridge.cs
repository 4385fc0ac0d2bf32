/*
 * Wraps a proxy instrument error as a TrackerCollimationError. The horizontal and vertical angles
 * are copied from the typed proxy into the base class, which SsiCorrectionValues builds for
 * ITrackerCollimationError requests.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues
{
    /// <summary>
    /// Bridge-implementation of Ssi.DriverCommon.ITrackerCollimationError
    /// </summary>
    internal class TrackerCollimationError : Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.TrackerCollimationError
    {
        /// <summary>
        /// Both angles come from separate Value calls, so the typed proxy view is fetched once for
        /// each angle.
        /// </summary>
        public TrackerCollimationError(IInstrumentErrorProxy proxyObject) : base(Value(proxyObject).getHorizontalAngle(), Value(proxyObject).getVerticalAngle())
        {
            
        }

        #region Helper
        /// <summary>
        /// Gets IInstrumentErrorProxy as TrackerCollimationErrorProxy
        /// </summary>
        private static ITrackerCollimationErrorProxy Value(IInstrumentErrorProxy proxyObject)
        {
            // Static accessor on the proxy type that yields the tracker-collimation view of the
            // general instrument error.
            return ITrackerCollimationErrorProxy.getTrackerCollimationError(proxyObject);
        }
        #endregion

    }
}
