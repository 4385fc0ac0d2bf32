/*
 * Exposes two target-aiming parameters, lost-target follow time and knob speed, over the native
 * target-aiming proxy. Reads and writes share one lock, and each of them begins with a connection
 * check. A write fetches the current native parameter of that type, changes its single value and
 * sends it back. A read builds a public parameter with CreateParameter and fills in the value
 * reported by the native side. Nested tables translate parameter types and knob speed modes.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.TargetAiming
{
    internal class SsiTargetAiming : SsiTargetAimingBase
    {
        private readonly ProxyTotalStationSensor _proxySensor;
        private readonly ISsiTargetAimingProxy _interfaceProxy;
        /// <summary>
        /// Taken only by SetTargetAimingParameter and GetTargetAimingParameter; listing and
        /// CreateParameter run without it.
        /// </summary>
        private readonly object _synchronizationObject = new object();

        public SsiTargetAiming(ProxyTotalStationSensor proxySensor, Common.Wrapper.ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interfaceProxy = ISsiTargetAimingProxy.getTargetAiming(interfaceProxy);
        }


        private class TargetAimingParameterTypeMap : MappingTable<TargetAimingParameterTypeMap, TargetAimingParameterType, TargetAimingParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(TargetAimingParameterType.LostTargetFollowTime, TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime);
                Add(TargetAimingParameterType.KnobSpeed, TargetAimingParameterTypeProxy.TAPT_KnobSpeed);
            }
        }

        public override IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes()
        {
            // Because this method uses yield, the connection check and the native call run only
            // when enumeration starts, not when the method is called.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var parameterTypes = _interfaceProxy.listSupportedParameterTypes();
            foreach (var nativeParameterType in parameterTypes)
            {
                yield return TargetAimingParameterTypeMap.Map.MapValueToKey(nativeParameterType);
            }
        }

        /// <summary>
        /// Builds local objects only, so it needs no connection and talks to no device.
        /// </summary>
        public override ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType)
        {
            if (parameterType == TargetAimingParameterType.LostTargetFollowTime)
            {
                // Bounds fixed here for the follow-time parameter; GetTargetAimingParameter keeps
                // them and replaces only the value.
                const double Min = 0;
                const double Max = 10;
                return new TargetAimingParameterLostTargetFollowTime(Min, Max);
            }

            if (TargetAimingParameterType.KnobSpeed == parameterType)
            {
                // A new knob-speed parameter starts at Normal until a read overwrites it.
                return new TargetAimingParameterKnobSpeed(KnobSpeedMode.Normal);
            }

            throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported");
        }

        private class KnobSpeedModeMap : MappingTable<KnobSpeedModeMap, KnobSpeedMode, KnobSpeedModeProxy>
        {
            protected override void Fill()
            {
                Add(KnobSpeedMode.Normal, KnobSpeedModeProxy.KSM_Normal);
                Add(KnobSpeedMode.ConstantSpeed, KnobSpeedModeProxy.KSM_ConstantSpeed);
            }
        }

        public override void SetTargetAimingParameter(ITargetAimingParameter parameter)
        {
            lock (_synchronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                if (parameter == null)
                {
                    throw new ArgumentNullException(nameof(parameter));
                }

                // The follow-time test comes first, so an object implementing both interfaces is
                // written as a follow time.
                if (parameter is ITargetAimingParameterLostTargetFollowTime)
                {
                    ITargetAimingParameterLostTargetFollowTime tafParameter = parameter as ITargetAimingParameterLostTargetFollowTime;
                    // Read-modify-write: the current native parameter is fetched and converted to
                    // its specific proxy, only the follow time is changed, and the same object is
                    // sent back.
                    var supportedParameterProxy = ITargetAimingParameterProxy.getTargetAimingParameterLostTargetFollowTime(_interfaceProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime));
                    supportedParameterProxy.setLostTargetFollowTime(tafParameter.LostTargetFollowTime);
                    _interfaceProxy.setTargetAimingParameter(supportedParameterProxy);
                }
                else if (parameter is ITargetAimingParameterKnobSpeed)
                {
                    ITargetAimingParameterKnobSpeed knobSpeedParameter = parameter as ITargetAimingParameterKnobSpeed;
                    // Same pattern for knob speed, with the mode translated through
                    // KnobSpeedModeMap.
                    var supportedParameterProxy = ITargetAimingParameterProxy.getTargetAimingParameterKnobSpeed(_interfaceProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_KnobSpeed));
                    supportedParameterProxy.setKnobSpeedMode(KnobSpeedModeMap.Map.MapKeyToValue(knobSpeedParameter.KnobSpeed));
                    _interfaceProxy.setTargetAimingParameter(supportedParameterProxy);
                }
                else
                {
                    throw new ArgumentException("Invalid TargetAiming.", nameof(parameter));
                }
            }
        }

        public override ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter)
        {
            lock (_synchronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                if (parameter == TargetAimingParameterType.LostTargetFollowTime)
                {
                    // The cast matches the object that CreateParameter returns for this type;
                    // CreateParameter takes no lock, so calling it inside this one is fine.
                    var result = (ITargetAimingParameterLostTargetFollowTime)CreateParameter(parameter);

                    var tafParameterMethodImpl = ITargetAimingParameterProxy
                        .getTargetAimingParameterLostTargetFollowTime(_interfaceProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime));
                    // The 0 to 10 bounds from CreateParameter stay, and only the value comes from
                    // the device.
                    result.LostTargetFollowTime = tafParameterMethodImpl.getLostTargetFollowTime();
                    return result;
                }

                if (TargetAimingParameterType.KnobSpeed == parameter)
                {
                    var result = (ITargetAimingParameterKnobSpeed)CreateParameter(parameter);

                    var knobSpeedParameter = ITargetAimingParameterProxy
                        .getTargetAimingParameterKnobSpeed(_interfaceProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_KnobSpeed));
                    // Converts the native mode back to the public enum through the same table used
                    // for writes.
                    result.KnobSpeed = KnobSpeedModeMap.Map.MapValueToKey(knobSpeedParameter.getKnobSpeedMode());
                    return result;
                }

                // Reached by any parameter type other than the two handled above.
                throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
            }
        }
    }
}
