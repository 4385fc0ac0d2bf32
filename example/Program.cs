/*
 * Connects a sensor made by a proxy total station driver and prints what it reports: connection
 * state, whether measurement and servo are supported, the face, the idle angles, and the
 * observations of one angles-and-distance measurement. ExampleDriver hands an empty licence and
 * the native library name to its base. Every feature call runs on the one sensor after Connect, in
 * a fixed order.
 */
using System;
using System.Linq;
using Brimeto.Ssi.DriverProxy.Common.Windows.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Example
{
    /// <summary>
    /// The application's driver: its licence and the native driver library. The library here is
    /// the stand-in for the instrument and its native driver (stubs/instrument).
    /// </summary>
    internal class ExampleDriver : ProxyTotalStationDriver
    {
        /// <summary>
        /// Has no members; it exists only to give the base constructor an IApplicationLicense.
        /// </summary>
        private class ExampleLicense : IApplicationLicense
        {
        }

        public ExampleDriver() : base(new ExampleLicense(), "BrimetoSsiNative")
        {
        }
    }

    internal static class Program
    {
        private static void Main()
        {
            ISensor sensor = new ExampleDriver().CreateSensor();
            sensor.Connect();
            Console.WriteLine("Sensor: " + sensor.ConnectionState);

            Console.WriteLine("Measurement supported: " + sensor.IsSupported<ISsiMeasurement>());
            Console.WriteLine("Servo supported: " + sensor.IsSupported<ISsiServo>());

            var face = sensor.GetInterface<ISsiFace>();
            Console.WriteLine("Face: " + face.GetFace());

            var angles = sensor.GetInterface<ISsiIdleAngles>().GetIdleAngles();
            Console.WriteLine("Angles: Hz " + angles.HorizontalAngle + ", V " + angles.VerticalAngle);

            // An empty parameter array measures with no extra measurement parameters.
            var settings = new MeasurementSettings(MeasurementType.AnglesAndDistance, new IMeasurementParameter[0]);
            var observations = sensor.GetInterface<ISsiMeasurement>().Measure(settings).Observations;
            Console.WriteLine("Measured: " + string.Join(", ", observations.Select(o => o.GetType().Name)));
            // Single throws unless the result holds exactly one DistanceObservation.
            Console.WriteLine("Slope distance: " + observations.OfType<DistanceObservation>().Single().SlopeDistance + " m");
        }
    }
}
