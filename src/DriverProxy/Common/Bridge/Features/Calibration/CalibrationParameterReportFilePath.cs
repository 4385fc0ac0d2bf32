/*
 * Exposes the report file path of a native calibration parameter. Nothing is cached, so each get
 * and set goes straight to the native object.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Bridge-implementation of <see cref="ICalibrationParameterReportFilePath"/>. The path is
    /// kept by the native parameter.
    /// </summary>
    internal class CalibrationParameterReportFilePath : ICalibrationParameterReportFilePath, IProxyObjectHolder<ICalibrationParameterProxy>
    {
        public CalibrationParameterReportFilePath(ICalibrationParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        public string FilePath
        {
            // Each access converts ProxyObject to the report file path proxy through the static
            // helper, so the held object must be of that kind.
            get { return ICalibrationParameterReportFilePathProxy.getCalibrationParameterReportFilePath(ProxyObject).getFilePath(); }
            set { ICalibrationParameterReportFilePathProxy.getCalibrationParameterReportFilePath(ProxyObject).setFilePath(value); }
        }

        public ICalibrationParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// This is empty because the path is never cached here, and every read already comes from
        /// the native object.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
