using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Windows.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Tests
{
    /// <summary>
    /// The caller's driver: it supplies the licence and the native library name. Each sensor it
    /// creates is an instrument of its own in the stand-in (stubs/instrument).
    /// </summary>
    public class TestDriver : ProxyTotalStationDriver
    {
        private class TestLicense : IApplicationLicense
        {
        }

        public TestDriver() : base(new TestLicense(), "BrimetoSsiNative")
        {
        }

        /// <summary>A new sensor of a new driver, connected.</summary>
        public static ISensor ConnectedSensor()
        {
            var sensor = new TestDriver().CreateSensor();
            sensor.Connect();
            return sensor;
        }

        /// <summary>The native sensor under <paramref name="sensor"/>, for the stand-in's own calls (standin_...).</summary>
        public static IntPtr Native(ISensor sensor)
        {
            var handle = (HandleRef)typeof(ISensorProxy)
                .GetField("swigCPtr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(SensorProxy(sensor));
            return handle.Handle;
        }

        /// <summary>The instrument drops the connection under a sensor that handed out its features.</summary>
        public static void Disconnect(ISensor sensor)
        {
            SensorProxy(sensor).disconnect();
        }

        private static ISensorProxy SensorProxy(ISensor sensor)
        {
            return (ISensorProxy)typeof(ProxySensor)
                .GetField("_sensorProxy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sensor);
        }
    }
}
