/*
 * Bridges the calibration feature of a native sensor. The constructor takes the native calibration
 * interface from the sensor's feature object, and each call first checks that the sensor is
 * connected before asking that interface. Native calibration kinds become public ones through
 * MapCalibrationType. A calibration is picked by mapping each native kind in turn until one equals
 * the asked kind, and the native calibration of that kind is then wrapped by MapCalibration, which
 * derived bridges override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Bridge-implementation of <see cref="ISsiCalibration"/>. Sensor kinds derive from it and map
    /// their own calibration types.
    /// </summary>
    internal class SsiCalibration : ISsiCalibration
    {
        private readonly ProxySensor _proxySensor;
        private readonly ISsiCalibrationProxy _interfaceProxy;

        public SsiCalibration(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The check comes before the native interface is fetched, so a disconnected sensor
            // throws NotConnectedException and no native call is made.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = ISsiCalibrationProxy.getSsiCalibration(interfaceProxy);
        }

        public IEnumerable<CalibrationType> ListSupportedCalibrationTypes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // ToList reads the whole native list now, while the sensor is known to be connected; a
            // native kind with no mapping throws ArgumentOutOfRangeException here.
            return _interfaceProxy.listSupportedCalibrationTypes().Select(MapCalibrationType).ToList();
        }

        public CalibrationContainer GetCalibration(CalibrationType calibrationType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Example: asking for CalibrationType.CameraAutomatic walks the native kinds until
            // Camera maps to it, then passes that native value to getCalibration; if no kind
            // matches, NotSupportedException follows.
            foreach (CalibrationTypeProxy calibrationTypeProxy in _interfaceProxy.listSupportedCalibrationTypes())
            {
                if (MapCalibrationType(calibrationTypeProxy) == calibrationType)
                {
                    return MapCalibration(_interfaceProxy.getCalibration(calibrationTypeProxy));
                }
            }
            throw new NotSupportedException("Calibration type is not supported");
        }

        /// <summary>
        /// Wraps a native calibration in its public calibration class. No kind is common to all
        /// sensor kinds; derived bridges map theirs.
        /// </summary>
        protected virtual CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
        {
            throw new NotSupportedException("Calibration type is not supported");
        }

        protected virtual CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
        {
            switch (calibrationTypeProxy)
            {
                case CalibrationTypeProxy.Baf_detection:
                    return CalibrationType.AutoFocus;
                case CalibrationTypeProxy.Autolock_reset:
                    return CalibrationType.AutolockReset;
                case CalibrationTypeProxy.Camera:
                    return CalibrationType.CameraAutomatic;
                case CalibrationTypeProxy.Camera_reset:
                    return CalibrationType.CameraReset;
                case CalibrationTypeProxy.Laser:
                    return CalibrationType.Laser;
                case CalibrationTypeProxy.Laser_focus:
                    return CalibrationType.LaserFocus;
                default:
                    throw new ArgumentOutOfRangeException("calibrationTypeProxy");
            }
        }
    }
}
