/*
 * Reports the service state of a connected total station as a sequence of info objects read from
 * the service-info proxy. The constructor requires a live connection and obtains the typed proxy.
 * ServiceInfos then queries seven info types in a fixed order. It converts each raw value into a
 * date, time span or wrapper object and skips any type whose typed lookup yields null.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServiceInfo
{
    class SsiServiceInfo : SsiServiceInfoBase
    {
        readonly ProxyTotalStationSensor _proxySensor;
        readonly ISsiServiceInfoProxy _interfaceProxy;

        public SsiServiceInfo(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The connection is checked before the proxy lookup, so construction fails with
            // NotConnectedException instead of producing an object for a disconnected sensor.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = ISsiServiceInfoProxy.getSsiServiceInfo(interfaceProxy);
        }

        protected override IEnumerable<Interfaces.ServiceInfo.IServiceInfo> ServiceInfos
        {
            get
            {
                // Because this is an iterator, this check and every proxy query run only when
                // enumeration starts, and again on each new enumeration. A disconnect therefore
                // throws from MoveNext, not from the property getter.
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                var serviceRequiredInfo = IServiceInfoProxy.getServiceRequiredInfo(
                    _interfaceProxy.getInfo(ServiceInfoTypeProxy.SIT_ServiceRequiredInfo));
                if (serviceRequiredInfo != null)
                {
                    yield return new ServiceRequiredInfo { Value = serviceRequiredInfo.getValue() };
                }
                var serviceDateInfo = IServiceInfoProxy.getNextServiceDateInfo(
                    _interfaceProxy.getInfo(ServiceInfoTypeProxy.SIT_NextServiceDate));
                if (serviceDateInfo != null)
                {
                    // The raw value is counted in seconds after the Unix epoch. ToLocalTime treats
                    // this unspecified-kind DateTime as UTC, so 86400 becomes one day after the
                    // epoch, shifted into the local time zone.
                    var dateTime = new System.DateTime(1970, 1, 1, 0, 0, 0, 0); ;
                    dateTime = dateTime.AddSeconds(serviceDateInfo.getValue()).ToLocalTime();
                    
                    yield return new NextServiceDateInfo { Value = dateTime };
                }
                var runtimeInfo = IServiceInfoProxy.getRuntimeInfo(
                    _interfaceProxy.getInfo(ServiceInfoTypeProxy.SIT_RuntimeInfo));
                if (runtimeInfo != null)
                {
                    // The runtime arrives in seconds; for example, 3661 becomes 1 h 1 min 1 s.
                    yield return new RuntimeInfo { Value = new System.TimeSpan(0, 0, runtimeInfo.getValue()) };
                }
                var runtimeLeftInfo = IServiceInfoProxy.getRuntimeLeftInfo(
                    _interfaceProxy.getInfo(ServiceInfoTypeProxy.SIT_RuntimeLeftInfo));
                if (runtimeLeftInfo != null)
                {
                    // Unlike the other durations, the remaining runtime is read as whole hours, so
                    // 5 becomes a five-hour TimeSpan.
                    yield return new RuntimeLeftInfo { Value = new System.TimeSpan(runtimeLeftInfo.getValue(), 0, 0) };
                }
                var laserNeedsServiceInfo = IServiceInfoProxy.getLaserNeedsServiceInfo(
                    _interfaceProxy.getInfo(ServiceInfoTypeProxy.SIT_LaserNeedsService));
                if (laserNeedsServiceInfo != null)
                {
                    yield return new LaserNeedsServiceInfo(laserNeedsServiceInfo.getValue());
                }
                var laserLowPowerRuntimeInfo = IServiceInfoProxy.getLaserLowPowerRuntimeInfo(
                    _interfaceProxy.getInfo(ServiceInfoTypeProxy.SIT_LaserLowPowerRuntime));
                if (laserLowPowerRuntimeInfo != null)
                {
                    // Both laser runtimes are counted in seconds, like RuntimeInfo.
                    yield return new LaserLowPowerRuntimeInfo(new System.TimeSpan(0, 0, laserLowPowerRuntimeInfo.getValue()));
                }
                var laserHighPowerRuntimeInfo = IServiceInfoProxy.getLaserHighPowerRuntimeInfo(
                    _interfaceProxy.getInfo(ServiceInfoTypeProxy.SIT_LaserHighPowerRuntime));
                if (laserHighPowerRuntimeInfo != null)
                {
                    yield return new LaserHighPowerRuntimeInfo(new System.TimeSpan(0, 0, laserHighPowerRuntimeInfo.getValue()));
                }
            }
        }
    }
}
