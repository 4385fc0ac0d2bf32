/*
 * Exposes the sensor's correction values, letting callers ask by interface type whether an
 * instrument error is supported and fetch it. Each supported interface type is tested in turn with
 * typeof and mapped to one CorrectionValueTypeProxy value. GetError wraps the proxy result in the
 * matching bridge class from this folder, and those classes copy the angles at construction. The
 * constructor and every method check that the sensor is connected and throw NotConnectedException
 * otherwise.
 */
using System;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.Corrections;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues
{
    /// <summary>
    /// Bridge-implementation of <see cref="ISsiCorrectionValues"/>.
    /// </summary>
    internal class SsiCorrectionValues : SsiCorrectionValuesBase
    {
        /// <summary>
        /// Kept only to read ConnectionState on each call.
        /// </summary>
        private readonly ProxySensor _proxySensor;
        private readonly ISsiCorrectionValuesProxy _interfaceProxy;

        /// <summary>
        /// Initializes new instance of the <see cref="SsiCorrectionValues"/> class
        /// </summary>
        /// <param name="proxySensor">A reference to corresponding sensor driver.</param>
        /// <param name="interfaceProxy">The proxy object, containing the actual logic.</param>
        public SsiCorrectionValues(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The check comes before the proxy is converted, so no instance is created for a
            // sensor that is not connected.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Converts the general interface proxy once; every later query uses this typed view.
            _interfaceProxy = ISsiCorrectionValuesProxy.getSsiCorrectionValues(interfaceProxy);

        }

        public override bool IsSupported<TInstrumentError>() 
        {
            // Connection state is read on every call rather than relied on from construction time.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // IOpticalCollimationError corresponds to the proxy value CollimationError; the other
            // four types use proxy values of the same name.
            if (typeof(TInstrumentError) == typeof(IOpticalCollimationError))
            {
                return _interfaceProxy.isSupported(CorrectionValueTypeProxy.CollimationError);
            }
            if (typeof(TInstrumentError) == typeof(ITrackerCollimationError))
            {
                return _interfaceProxy.isSupported(CorrectionValueTypeProxy.TrackerCollimationError);
            }
            if (typeof(TInstrumentError) == typeof(IGreenHighPowerLaserCollimationError))
            {
                return _interfaceProxy.isSupported(CorrectionValueTypeProxy.GreenHighPowerLaserCollimationError);
            }
            if (typeof(TInstrumentError) == typeof(ITrunnionAxisError))
            {
                return _interfaceProxy.isSupported(CorrectionValueTypeProxy.TrunnionAxisError);
            }
            if (typeof(TInstrumentError) == typeof(ITiltOffset))
            {
                return _interfaceProxy.isSupported(CorrectionValueTypeProxy.TiltOffset);
            }
            // An unrecognised type reports false here, whereas GetError throws
            // NotSupportedException for the same type.
            return false;
        }

        public override TInstrumentError GetError<TInstrumentError>()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Example: GetError<ITrunnionAxisError>() skips the first three tests, calls
            // getError(TrunnionAxisError) and returns new TrunnionAxisError(proxyObject) holding
            // its angle.
            if (typeof(TInstrumentError) == typeof(IOpticalCollimationError))
            {
                var proxyObject = _interfaceProxy.getError(CorrectionValueTypeProxy.CollimationError);
                // A null proxy result means the sensor gave no value, and the caller receives
                // default(TInstrumentError) instead of an exception.
                if (proxyObject == null)
                {
                    return default(TInstrumentError);
                }
                // The detour through object is needed because the compiler allows no direct cast
                // from a concrete class to the generic parameter.
                var bridgeObject = (TInstrumentError)((object)(new OpticalCollimationError(proxyObject)));
                return bridgeObject;
            }

            if (typeof(TInstrumentError) == typeof(ITrackerCollimationError))
            {
                var proxyObject = _interfaceProxy.getError(CorrectionValueTypeProxy.TrackerCollimationError);
                if (proxyObject == null)
                {
                    return default(TInstrumentError);
                }
                var bridgeObject = (TInstrumentError)((object)(new TrackerCollimationError(proxyObject)));
                return bridgeObject;
            }

            if (typeof(TInstrumentError) == typeof(IGreenHighPowerLaserCollimationError))
            {
                var proxyObject = _interfaceProxy.getError(CorrectionValueTypeProxy.GreenHighPowerLaserCollimationError);
                if (proxyObject == null)
                {
                    return default(TInstrumentError);
                }
                var bridgeObject = (TInstrumentError)((object)(new GreenHighPowerLaserCollimationError(proxyObject)));
                return bridgeObject;
            }

            if (typeof(TInstrumentError) == typeof(ITrunnionAxisError))
            {
                var proxyObject = _interfaceProxy.getError(CorrectionValueTypeProxy.TrunnionAxisError);
                if (proxyObject == null)
                {
                    return default(TInstrumentError);
                }
                var bridgeObject = (TInstrumentError)((object)(new TrunnionAxisError(proxyObject)));
                return bridgeObject;
            }

            if (typeof(TInstrumentError) == typeof(ITiltOffset))
            {
                var proxyObject = _interfaceProxy.getError(CorrectionValueTypeProxy.TiltOffset);
                if (proxyObject == null)
                {
                    return default(TInstrumentError);
                }
                var bridgeObject = (TInstrumentError)((object)(new TiltOffset(proxyObject)));
                return bridgeObject;
            }

            // Reached only for a type that matched none of the five tests above.
            throw new NotSupportedException();
        }
    }
}
