/*
 * Checks how a sensor hands out its feature interfaces. A new sensor is disconnected, and both
 * IsSupported and GetInterface throw NotConnectedException until Connect is called. Once
 * connected, every listed feature is supported and returned as the same object on each request.
 * When the native side is told an interface is missing, that feature alone reports unsupported and
 * GetInterface returns null for it.
 */
using System.Runtime.InteropServices;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.Display;
using Brimeto.Ssi.Interfaces.InstrumentEdmRange;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.StatusLight;
using Brimeto.Ssi.Interfaces.Subscriptions;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Vision;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Sets whether the native side reports an interface type as present; MarshalAs U1 passes
        /// the bool as one byte instead of the four-byte default.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setSupported(System.IntPtr sensor, int interfaceType, [MarshalAs(UnmanagedType.U1)] bool supported);

        /// <summary>
        /// The interface name is the failure message of the first assertion, so a failure shows
        /// which feature was unsupported; Assert.Same then requires a second request to return the
        /// very same object, not a new one.
        /// </summary>
        private static void HandedOutOnce<T>(ISensor sensor) where T : class
        {
            Assert.True(sensor.IsSupported<T>(), typeof(T).Name);
            var feature = sensor.GetInterface<T>();
            Assert.NotNull(feature);
            Assert.Same(feature, sensor.GetInterface<T>());
        }

        [Fact]
        public void ConnectedSensorHandsOutEveryFeatureOnce()
        {
            // A fresh sensor starts Disconnected, and Connect must move it to Connected before any
            // feature is asked for.
            var sensor = new TestDriver().CreateSensor();
            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
            sensor.Connect();
            Assert.Equal(ConnectionState.Connected, sensor.ConnectionState);

            HandedOutOnce<ISsiIdleAngles>(sensor);
            HandedOutOnce<ISsiIdleData>(sensor);
            HandedOutOnce<ISsiFace>(sensor);
            HandedOutOnce<ISsiTilt>(sensor);
            HandedOutOnce<ISsiTiltCompensator>(sensor);
            HandedOutOnce<ISsiServo>(sensor);
            HandedOutOnce<ISsiServoFocus>(sensor);
            HandedOutOnce<ISsiServoFocusAdvanced>(sensor);
            HandedOutOnce<ISsiJoystick>(sensor);
            HandedOutOnce<ISsiTargets>(sensor);
            HandedOutOnce<ISsiMeasurement>(sensor);
            HandedOutOnce<ISsiMeasurePoints>(sensor);
            HandedOutOnce<ISsiSearchAndMeasure>(sensor);
            HandedOutOnce<ISsiSearch>(sensor);
            HandedOutOnce<ISsiMultiTargetSearch>(sensor);
            HandedOutOnce<ISsiTracking>(sensor);
            HandedOutOnce<ISsiTrackLight>(sensor);
            HandedOutOnce<ISsiTargetAimingBeta>(sensor);
            HandedOutOnce<ISsiTargetIdScanning>(sensor);
            HandedOutOnce<ISsiStatusLight>(sensor);
            HandedOutOnce<ISsiReticle>(sensor);
            HandedOutOnce<ISsiLaserPlummet>(sensor);
            HandedOutOnce<ISsiHorizontalAngleAdjustment>(sensor);
            HandedOutOnce<ISsiPressure>(sensor);
            HandedOutOnce<ISsiPpmCorrectionParameter>(sensor);
            HandedOutOnce<ISsiInstrumentEdmRange>(sensor);
            HandedOutOnce<ISsiServiceInfo>(sensor);
            HandedOutOnce<ISsiSubscriptions>(sensor);
            HandedOutOnce<ISsiRadioConfigurationTS>(sensor);
            HandedOutOnce<ISsiDisplayBeta>(sensor);
            HandedOutOnce<ISsiCalibration>(sensor);
            HandedOutOnce<ISsiCorrectionValues>(sensor);
            HandedOutOnce<ISsiVision>(sensor);
            HandedOutOnce<ISsiScanner>(sensor);
        }

        [Fact]
        public void FeatureBeforeConnectThrows()
        {
            var sensor = new TestDriver().CreateSensor();
            // Both calls throw before Connect, so support cannot even be probed on a disconnected
            // sensor.
            Assert.Throws<NotConnectedException>(() => sensor.GetInterface<ISsiServo>());
            Assert.Throws<NotConnectedException>(() => sensor.IsSupported<ISsiServo>());
        }

        [Fact]
        public void FeatureTheInstrumentLacksIsNull()
        {
            var sensor = TestDriver.ConnectedSensor();
            // The proxy enum value is cast to int for the native call; only Servo is switched off,
            // so Face below must stay supported.
            standin_setSupported(TestDriver.Native(sensor), (int)SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_Servo, false);
            Assert.False(sensor.IsSupported<ISsiServo>());
            // A feature the instrument lacks is returned as null rather than throwing.
            Assert.Null(sensor.GetInterface<ISsiServo>());
            Assert.True(sensor.IsSupported<ISsiFace>());
        }
    }
}
