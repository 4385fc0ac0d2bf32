/*
 * Bridges the ignore-warning calibration parameter to a native proxy object that it only holds.
 * The parameter has no value of its own, so UpdateFromProxy has nothing to refresh.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Lets a calibration run go on past its warnings.
    /// </summary>
    internal class CalibrationParameterIgnoreWarning : ICalibrationParameter, IProxyObjectHolder<ICalibrationParameterProxy>
    {
        public CalibrationParameterIgnoreWarning(ICalibrationParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        public ICalibrationParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
        }
    }
}
