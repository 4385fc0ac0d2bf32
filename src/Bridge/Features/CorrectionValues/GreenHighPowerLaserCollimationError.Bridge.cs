/*
 * Wraps a proxy instrument error as a GreenHighPowerLaserCollimationError. The constructor reads
 * the horizontal and vertical angles from the typed proxy and passes both to the base class, so
 * the object holds plain values and no proxy reference.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues
{
    /// <summary>
    /// Bridge-implementation of Ssi.DriverCommon.IGreenHighPowerLaserCollimationError
    /// </summary>
    internal class GreenHighPowerLaserCollimationError : Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.GreenHighPowerLaserCollimationError
    {
        /// <summary>
        /// Value is evaluated twice, once per angle, so the typed proxy view is fetched separately
        /// for each argument.
        /// </summary>
        public GreenHighPowerLaserCollimationError(IInstrumentErrorProxy proxyObject) : base(Value(proxyObject).getHorizontalAngle(), Value(proxyObject).getVerticalAngle())
        {
            
        }

        #region Helper
        /// <summary>
        /// Gets IInstrumentErrorProxy as GreenHighPowerLaserCollimationErrorProxy
        /// </summary>
        private static IGreenHighPowerLaserCollimationErrorProxy Value(IInstrumentErrorProxy proxyObject)
        {
            // The proxy type's static getGreenHighPowerLaserCollimationError turns the general
            // instrument error into the typed view that exposes the angles.
            return IGreenHighPowerLaserCollimationErrorProxy.getGreenHighPowerLaserCollimationError(proxyObject);
        }
        #endregion
    }
}
