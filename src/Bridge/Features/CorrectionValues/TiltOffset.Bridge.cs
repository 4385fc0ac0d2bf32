/*
 * Wraps a proxy instrument error as a TiltOffset. The trunnion and sighting components are read
 * from the typed proxy and handed to the base class, so later reads use the copied values and not
 * the proxy.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues
{
    /// <summary>
    /// Bridge-implementation of Ssi.DriverCommon.ITiltOffset
    /// </summary>
    internal class TiltOffset : Ssi.DriverCommon.Interfaces.TotalStation.Corrections.TiltOffset
    {
        /// <summary>
        /// Value runs once for each component, so the typed view is fetched twice during
        /// construction.
        /// </summary>
        public TiltOffset(IInstrumentErrorProxy proxyObject) : base(Value(proxyObject).getTrunnion(), Value(proxyObject).getSighting())
        {
            
        }

        #region Helper
        /// <summary>
        /// Gets IInstrumentErrorProxy as TiltOffsetProxy
        /// </summary>
        private static ITiltOffsetProxy Value(IInstrumentErrorProxy proxyObject)
        {
            // Static accessor on the proxy type that yields the tilt-offset view of the general
            // instrument error.
            return ITiltOffsetProxy.getTiltOffset(proxyObject);
        }
        #endregion
    }
}
