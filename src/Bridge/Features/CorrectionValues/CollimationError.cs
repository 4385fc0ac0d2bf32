/*
 * Builds the instrument's collimation error from a generic instrument-error proxy. The proxy is
 * converted to its collimation-error form, and its horizontal and vertical angles are passed to
 * the base class when the object is constructed.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues.ProxyObject;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues
{
    internal class CollimationError: CollimationErrorBase
    {
        public CollimationError(IInstrumentErrorProxy proxyObject): base(
            AsCollimationErrorProxy(proxyObject).getHorizontalAngle(),
            AsCollimationErrorProxy(proxyObject).getVerticalAngle())
        {
        }

        private static ICollimationErrorProxy AsCollimationErrorProxy(IInstrumentErrorProxy proxyObject)
        {
            return ICollimationErrorProxy.getICollimationError(proxyObject);
        }
    }
}
