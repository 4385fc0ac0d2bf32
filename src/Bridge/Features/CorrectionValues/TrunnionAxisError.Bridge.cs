/*
 * Wraps a proxy instrument error as a TrunnionAxisError by reading its single angle from the typed
 * proxy and passing it to the base class, which SsiCorrectionValues builds for ITrunnionAxisError
 * requests.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues
{
    /// <summary>
    /// Bridge-implementation of Ssi.DriverCommon.ITrunnionAxisError
    /// </summary>
    internal class TrunnionAxisError : Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.TrunnionAxisError
    {
        /// <summary>
        /// Unlike the collimation errors, only one angle is read, so Value is called just once
        /// here.
        /// </summary>
        public TrunnionAxisError(IInstrumentErrorProxy proxyObject) : base(Value(proxyObject).getAngle())
        {
            
        }

        #region Helper
        /// <summary>
        /// Gets IInstrumentErrorProxy as TrunnionAxisErrorProxy
        /// </summary>
        private static ITrunnionAxisErrorProxy Value(IInstrumentErrorProxy proxyObject)
        {
            // Static accessor on the proxy type that yields the trunnion-axis view of the general
            // instrument error.
            return ITrunnionAxisErrorProxy.getTrunnionAxisError(proxyObject);
        }
        #endregion
    }
}
