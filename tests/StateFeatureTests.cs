/*
 * Native setter functions change the values the instrument reports, and each test reads them back
 * through a proxy interface or waits for streamed events. Streaming tests follow one order: attach
 * a collector, start, trigger a change such as a face change, stop, trigger again, and check that
 * no further event arrived. Setter tests write a value and read it back, or check that an
 * out-of-range value is refused and leaves the old one in place. The last test obtains every
 * interface while connected and expects each call to throw NotConnectedException after
 * disconnecting.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentEdmRange;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.InstrumentEdmRange;
using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.StatusLight;
using Brimeto.Ssi.Interfaces.Subscriptions;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Subscriptions;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Tests
{
    /// <summary>
    /// The features that read and set the instrument's state.
    /// </summary>
    public class StateFeatureTests
    {
        /// <summary>
        /// Sets the tilt the native instrument reports, with the trunnion and sighting components
        /// in that order.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setTilt(IntPtr sensor, double trunnion, double sighting);

        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setPressure(IntPtr sensor, double hPa);

        /// <summary>
        /// Sets the EDM minimum and maximum that ISsiInstrumentEdmRange reports back.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setEdmRange(IntPtr sensor, double minimum, double maximum);

        /// <summary>
        /// Sets one service info by its proxy type value: supplied false makes the feature return
        /// null for that type, and value is the raw number the proxy converts.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setServiceInfo(IntPtr sensor, int type, [MarshalAs(UnmanagedType.U1)] bool supplied, long value);

        /// <summary>
        /// Marks a subscription type active on the native side; the bool is passed as one byte.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setSubscriptionActive(IntPtr sensor, int type, [MarshalAs(UnmanagedType.U1)] bool active);

        /// <summary>
        /// The int overload of Assert.Equal rounds both values to 9 decimal places before comparing
        /// them.
        /// </summary>
        private static void AssertAngles(SphericalAngles expected, SphericalAngles actual)
        {
            Assert.Equal(expected.HorizontalAngle, actual.HorizontalAngle, 9);
            Assert.Equal(expected.VerticalAngle, actual.VerticalAngle, 9);
        }

        [Fact]
        public void IdleAnglesStreamTheAnglesUntilStopped()
        {
            var sensor = TestDriver.ConnectedSensor();
            var idleAngles = sensor.GetInterface<ISsiIdleAngles>();
            var face = sensor.GetInterface<ISsiFace>();
            var events = new Events<IdleAnglesEventArgs>();
            idleAngles.IdleAnglesChanged += events.Add;
            // Read before streaming starts, so the first streamed event can be compared with it.
            var start = idleAngles.GetIdleAngles();

            idleAngles.StartStreamingIdleAngles();
            Assert.Equal(StreamingState.Streaming, idleAngles.CurrentStreamingState);
            // Starting the stream raises an event with the current angles straight away, before
            // anything changes.
            AssertAngles(start, events.Wait(1)[0].Angles);
            face.ChangeFace();
            var changed = idleAngles.GetIdleAngles();
            // The face change must move the horizontal angle, or the second event could not be
            // told apart from the first.
            Assert.NotEqual(start.HorizontalAngle, changed.HorizontalAngle);
            AssertAngles(changed, events.Wait(2)[1].Angles);

            idleAngles.StopStreamingIdleAngles();
            face.ChangeFace();
            Assert.Equal(StreamingState.Inactive, idleAngles.CurrentStreamingState);
            // After stopping, the stream reports Inactive and the further face change must raise
            // nothing: asking for a third event with the 200 argument still finds only two.
            Assert.Equal(2, events.Wait(3, 200).Count);
        }

        [Fact]
        public void IdleDataStreamObservationsOfTheCurrentState()
        {
            var sensor = TestDriver.ConnectedSensor();
            // The tilt is set before streaming, so the first idle-data event carries it.
            standin_setTilt(TestDriver.Native(sensor), 0.0004, -0.0002);
            var idleData = sensor.GetInterface<ISsiIdleData>();
            var idleAngles = sensor.GetInterface<ISsiIdleAngles>();
            var events = new Events<IdleDataChangedEventArgs>();
            idleData.IdleDataChanged += events.Add;

            idleData.StartStreamingIdleData();
            // Each event holds one angle observation and one tilt observation; Single throws if
            // either is missing or repeated.
            var observations = events.Wait(1)[0].Observations.Observations.ToList();
            AssertAngles(idleAngles.GetIdleAngles(), observations.OfType<AngleObservation>().Single().Angles);
            var tilt = observations.OfType<TiltObservation>().Single();
            // The tuple compares trunnion, sighting and state with exact equality, so the values
            // must come back unchanged.
            Assert.Equal((0.0004, -0.0002, TiltState.Ok), (tilt.Trunnion, tilt.Sighting, tilt.State));

            sensor.GetInterface<ISsiFace>().ChangeFace();
            observations = events.Wait(2)[1].Observations.Observations.ToList();
            AssertAngles(idleAngles.GetIdleAngles(), observations.OfType<AngleObservation>().Single().Angles);

            idleData.StopStreamingIdleData();
            Assert.Equal(StreamingState.Inactive, idleData.CurrentStreamingState);
            sensor.GetInterface<ISsiFace>().ChangeFace();
            Assert.Equal(2, events.Wait(3, 200).Count);
        }

        [Fact]
        public void FaceChangesBetweenTheSupportedFaces()
        {
            var face = TestDriver.ConnectedSensor().GetInterface<ISsiFace>();
            // Only two faces exist, so each ChangeFace toggles between them and two changes return
            // to Face1.
            Assert.Equal(new[] { InstrumentFace.Face1, InstrumentFace.Face2 }, face.ListSupportedInstrumentFaces());
            Assert.Equal(InstrumentFace.Face1, face.GetFace());
            face.ChangeFace();
            Assert.Equal(InstrumentFace.Face2, face.GetFace());
            face.ChangeFace();
            Assert.Equal(InstrumentFace.Face1, face.GetFace());
        }

        [Fact]
        public void TiltIsReadAndStreamedWithItsState()
        {
            var sensor = TestDriver.ConnectedSensor();
            var tilt = sensor.GetInterface<ISsiTilt>();
            standin_setTilt(TestDriver.Native(sensor), 0.0003, -0.0001);
            var level = tilt.GetTilt();
            // A trunnion of 0.0003 is within range, so the state is Ok.
            Assert.Equal((TiltState.Ok, 0.0003, -0.0001), (level.TiltState, level.Trunnion, level.Sighting));
            // In the native order of the states, which differs from the public one.
            Assert.Equal(new[] { TiltState.Ok, TiltState.OutOfRange, TiltState.Unknown, TiltState.NeedsCalibration,
                TiltState.NeedsCheck, TiltState.VibrationDetected }, tilt.ListSupportedTiltStates());

            var tilts = new Events<TiltChangedEventArgs>();
            var states = new Events<TiltStateChangedEventArgs>();
            tilt.TiltChanged += tilts.Add;
            tilt.TiltStateChanged += states.Add;
            tilt.StartStreamingTiltValues();
            Assert.Equal(StreamingState.Streaming, tilt.StreamingState);
            Assert.Equal(0.0003, tilts.Wait(1)[0].Tilt.Trunnion);
            Assert.Equal(TiltState.Ok, states.Wait(1)[0].TiltState);

            // Raising the trunnion to 0.003 makes the streamed tilt report OutOfRange, and the
            // separate state event follows the same change.
            standin_setTilt(TestDriver.Native(sensor), 0.003, 0.0);
            Assert.Equal((TiltState.OutOfRange, 0.003), (tilts.Wait(2)[1].Tilt.TiltState, tilts.Wait(2)[1].Tilt.Trunnion));
            Assert.Equal(TiltState.OutOfRange, states.Wait(2)[1].TiltState);

            tilt.StopStreamingTiltValues();
            // Tilt reports Stopped after stopping, where the idle streams report Inactive.
            Assert.Equal(StreamingState.Stopped, tilt.StreamingState);
            // Resetting the tilt after stopping must raise neither a tilt event nor a state event.
            standin_setTilt(TestDriver.Native(sensor), 0.0, 0.0);
            Assert.Equal(2, tilts.Wait(3, 200).Count);
            Assert.Equal(2, states.Wait(3, 200).Count);
        }

        [Fact]
        public void CompensatorSwitchShowsInTheTiltState()
        {
            var sensor = TestDriver.ConnectedSensor();
            var compensator = sensor.GetInterface<ISsiTiltCompensator>();
            var tilt = sensor.GetInterface<ISsiTilt>();
            // The compensator starts out enabled.
            Assert.True(compensator.IsCompensatorEnabled);

            compensator.DisableCompensator();
            Assert.False(compensator.IsCompensatorEnabled);
            // Disabling it turns the tilt state to Unknown, and enabling it again restores Ok.
            Assert.Equal(TiltState.Unknown, tilt.GetTilt().TiltState);

            compensator.EnableCompensator();
            Assert.True(compensator.IsCompensatorEnabled);
            Assert.Equal(TiltState.Ok, tilt.GetTilt().TiltState);
        }

        [Fact]
        public void TrackLightStateIsSetAndRead()
        {
            var trackLight = TestDriver.ConnectedSensor().GetInterface<ISsiTrackLight>();
            Assert.Equal(new[] { TrackLightState.Off, TrackLightState.On }, trackLight.ListSupportedTrackLightStates());
            trackLight.SetTrackLightState(TrackLightState.On);
            Assert.Equal(TrackLightState.On, trackLight.GetTrackLightState());
            trackLight.SetTrackLightState(TrackLightState.Off);
            Assert.Equal(TrackLightState.Off, trackLight.GetTrackLightState());
        }

        [Fact]
        public void StatusLightConfigurationsAreSetAndRead()
        {
            var statusLight = TestDriver.ConnectedSensor().GetInterface<ISsiStatusLight>();
            Assert.Equal(new[] { StatusLightType.GreenLED, StatusLightType.RedLED, StatusLightType.BlueLED },
                statusLight.ListSupportedStatusLightTypes());
            var blue = statusLight.CreateStatusLightConfiguration(StatusLightType.BlueLED);
            Assert.Equal(StatusLightType.BlueLED, blue.LightType);
            // Blue supports every StatusLightState and is sorted because only its contents are
            // checked, while green's four states must also come in this exact order.
            Assert.Equal(Enum.GetValues<StatusLightState>(), blue.SupportedStatusLightStates.OrderBy(s => s));
            var green = statusLight.CreateStatusLightConfiguration(StatusLightType.GreenLED);
            Assert.Equal(new[] { StatusLightState.Off, StatusLightState.On, StatusLightState.Slow, StatusLightState.Fast },
                green.SupportedStatusLightStates);

            blue.LightState = StatusLightState.FastIfLocked;
            blue.Brightness = 40;
            green.LightState = StatusLightState.Slow;
            green.Brightness = 70;
            // Both configurations are sent to the instrument in a single call.
            statusLight.SetStatusLightConfiguration(new[] { blue, green });

            // Reading back is keyed by light type; ToDictionary throws if a type comes back twice,
            // and red is not checked.
            var read = statusLight.GetStatusLightConfiguration().ToDictionary(c => c.LightType);
            Assert.Equal((StatusLightState.FastIfLocked, 40), (read[StatusLightType.BlueLED].LightState, read[StatusLightType.BlueLED].Brightness));
            Assert.Equal((StatusLightState.Slow, 70), (read[StatusLightType.GreenLED].LightState, read[StatusLightType.GreenLED].Brightness));
        }

        [Fact]
        public void ReticleBrightnessIsSetAndRead()
        {
            var reticle = TestDriver.ConnectedSensor().GetInterface<ISsiReticle>();
            reticle.SetReticleBrightness(30);
            Assert.Equal(30, reticle.GetReticleBrightness());
        }

        [Fact]
        public void LaserPlummetBrightnessIsSetAndRead()
        {
            var plummet = TestDriver.ConnectedSensor().GetInterface<ISsiLaserPlummet>();
            plummet.SetBrightness(75);
            Assert.Equal(75, plummet.GetBrightness());
        }

        [Fact]
        public void HorizontalAngleOffsetIsSetAndRead()
        {
            var adjustment = TestDriver.ConnectedSensor().GetInterface<ISsiHorizontalAngleAdjustment>();
            adjustment.SetHorizontalAngleOffset(0.25);
            Assert.Equal(0.25, adjustment.GetHorizontalAngleOffset());
        }

        [Theory]
        [InlineData(-1)]
        [InlineData(101)]
        public void ReticleBrightnessOutsidePercentIsRefused(int level)
        {
            var reticle = TestDriver.ConnectedSensor().GetInterface<ISsiReticle>();
            // Setting 100 first gives a known value to compare against after the refused call; it
            // must still read 100.
            reticle.SetReticleBrightness(100);
            Assert.Throws<ArgumentOutOfRangeException>(() => reticle.SetReticleBrightness(level));
            Assert.Equal(100, reticle.GetReticleBrightness());
        }

        [Fact]
        public void PressureComesFromTheInstrument()
        {
            var sensor = TestDriver.ConnectedSensor();
            // The pressure is returned exactly as the native side was given it.
            standin_setPressure(TestDriver.Native(sensor), 700.0);
            Assert.Equal(700.0, sensor.GetInterface<ISsiPressure>().GetPressure());
        }

        [Fact]
        public void PpmCorrectionParametersComeFromTheInstrument()
        {
            var sensor = TestDriver.ConnectedSensor();
            var ppm = sensor.GetInterface<ISsiPpmCorrectionParameter>();
            // Both values are read before the pressure changes, so the comparisons below show the
            // effect of the new pressure alone.
            double carrierWaveLength = ppm.CarrierWaveLength, refractiveIndex = ppm.RefractiveIndex;
            // Thinner air lowers the refractive index; the carrier wave stays.
            standin_setPressure(TestDriver.Native(sensor), 700.0);
            Assert.Equal(carrierWaveLength, ppm.CarrierWaveLength);
            Assert.True(ppm.RefractiveIndex < refractiveIndex);
        }

        [Fact]
        public void EdmRangeComesFromTheInstrument()
        {
            var sensor = TestDriver.ConnectedSensor();
            standin_setEdmRange(TestDriver.Native(sensor), 2.0, 3000.0);
            // IsType requires exactly InstrumentEdmRangeTotalStation and returns it typed, which
            // gives access to the minimum and maximum.
            var range = Assert.IsType<InstrumentEdmRangeTotalStation>(sensor.GetInterface<ISsiInstrumentEdmRange>().GetInstrumentEdmRange());
            Assert.Equal((2.0, 3000.0), (range.EdmRangeMinimum, range.EdmRangeMaximum));
        }

        [Fact]
        public void ServiceInfosAreConvertedFromTheInstrumentsValues()
        {
            var sensor = TestDriver.ConnectedSensor();
            var native = TestDriver.Native(sensor);
            // The raw values are seconds: 3661 becomes 1 h 1 min 1 s, 7200 becomes 2 h, and 90
            // stays 90 s.
            standin_setServiceInfo(native, (int)ServiceInfoTypeProxy.SIT_RuntimeInfo, true, 3661);
            standin_setServiceInfo(native, (int)ServiceInfoTypeProxy.SIT_NextServiceDate, true, 86400);
            standin_setServiceInfo(native, (int)ServiceInfoTypeProxy.SIT_LaserLowPowerRuntime, true, 7200);
            standin_setServiceInfo(native, (int)ServiceInfoTypeProxy.SIT_LaserHighPowerRuntime, true, 90);
            var serviceInfo = sensor.GetInterface<ISsiServiceInfo>();

            Assert.Equal(new TimeSpan(1, 1, 1), serviceInfo.GetServiceInfo<RuntimeInfo>().Value);
            // 86400 seconds is one day after the Unix epoch, the UTC value built here, so the next
            // service date is read as epoch seconds and returned in local time.
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc).ToLocalTime(), serviceInfo.GetServiceInfo<NextServiceDateInfo>().Value);
            Assert.Equal(TimeSpan.FromHours(1998), serviceInfo.GetServiceInfo<RuntimeLeftInfo>().Value);
            Assert.False(serviceInfo.GetServiceInfo<ServiceRequiredInfo>().Value);
            Assert.Equal(TimeSpan.FromHours(2), serviceInfo.GetServiceInfo<LaserLowPowerRuntimeInfo>().Value);
            Assert.Equal(TimeSpan.FromSeconds(90), serviceInfo.GetServiceInfo<LaserHighPowerRuntimeInfo>().Value);
            Assert.False(serviceInfo.GetServiceInfo<LaserNeedsServiceInfo>().Value);
        }

        [Fact]
        public void ServiceInfoTheInstrumentDoesNotSupplyIsNull()
        {
            var sensor = TestDriver.ConnectedSensor();
            // Only ServiceRequiredInfo is marked as not supplied, so it alone returns null while
            // RuntimeInfo is still available.
            standin_setServiceInfo(TestDriver.Native(sensor), (int)ServiceInfoTypeProxy.SIT_ServiceRequiredInfo, false, 0);
            var serviceInfo = sensor.GetInterface<ISsiServiceInfo>();
            Assert.Null(serviceInfo.GetServiceInfo<ServiceRequiredInfo>());
            Assert.NotNull(serviceInfo.GetServiceInfo<RuntimeInfo>());
        }

        [Fact]
        public void SubscriptionIsActiveOnlyWhenTheInstrumentSaysSo()
        {
            var sensor = TestDriver.ConnectedSensor();
            var subscriptions = sensor.GetInterface<ISsiSubscriptions>();
            // The total-station subscription value is cast to the general SubscriptionType that
            // the feature takes.
            var instrument = (SubscriptionType)SubscriptionTypeTs.Instrument;
            // Inactive by default; it turns active only once the native side reports
            // SUBN_INSTRUMENT as active.
            Assert.False(subscriptions.IsSubscriptionActive(instrument));
            standin_setSubscriptionActive(TestDriver.Native(sensor), (int)SubscriptionTypeProxy.SUBN_INSTRUMENT, true);
            Assert.True(subscriptions.IsSubscriptionActive(instrument));
            // Zero is not an accepted subscription type and is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => subscriptions.IsSubscriptionActive((SubscriptionType)0));
        }

        [Fact]
        public void FeaturesThrowOnceTheConnectionIsLost()
        {
            var sensor = TestDriver.ConnectedSensor();
            var idleAngles = sensor.GetInterface<ISsiIdleAngles>();
            var idleData = sensor.GetInterface<ISsiIdleData>();
            var face = sensor.GetInterface<ISsiFace>();
            var tilt = sensor.GetInterface<ISsiTilt>();
            var compensator = sensor.GetInterface<ISsiTiltCompensator>();
            var trackLight = sensor.GetInterface<ISsiTrackLight>();
            var statusLight = sensor.GetInterface<ISsiStatusLight>();
            var reticle = sensor.GetInterface<ISsiReticle>();
            var plummet = sensor.GetInterface<ISsiLaserPlummet>();
            var adjustment = sensor.GetInterface<ISsiHorizontalAngleAdjustment>();
            var pressure = sensor.GetInterface<ISsiPressure>();
            var ppm = sensor.GetInterface<ISsiPpmCorrectionParameter>();
            var serviceInfo = sensor.GetInterface<ISsiServiceInfo>();
            var subscriptions = sensor.GetInterface<ISsiSubscriptions>();
            // Every interface was obtained while connected, so the checks show that existing
            // interface objects fail after disconnecting, not only new requests.
            TestDriver.Disconnect(sensor);

            Assert.Throws<NotConnectedException>(() => idleAngles.GetIdleAngles());
            Assert.Throws<NotConnectedException>(() => idleAngles.StartStreamingIdleAngles());
            Assert.Throws<NotConnectedException>(() => idleData.StartStreamingIdleData());
            // ToList enumerates the sequence, so the assertion holds whether the exception comes
            // from the call or from enumerating its result.
            Assert.Throws<NotConnectedException>(() => face.ListSupportedInstrumentFaces().ToList());
            Assert.Throws<NotConnectedException>(() => face.ChangeFace());
            Assert.Throws<NotConnectedException>(() => tilt.GetTilt());
            Assert.Throws<NotConnectedException>(() => compensator.EnableCompensator());
            Assert.Throws<NotConnectedException>(() => trackLight.SetTrackLightState(TrackLightState.On));
            Assert.Throws<NotConnectedException>(() => statusLight.GetStatusLightConfiguration());
            Assert.Throws<NotConnectedException>(() => reticle.SetReticleBrightness(10));
            Assert.Throws<NotConnectedException>(() => plummet.SetBrightness(10));
            Assert.Throws<NotConnectedException>(() => adjustment.SetHorizontalAngleOffset(0.1));
            Assert.Throws<NotConnectedException>(() => pressure.GetPressure());
            // A property read throws just as the method calls do.
            Assert.Throws<NotConnectedException>(() => ppm.RefractiveIndex);
            Assert.Throws<NotConnectedException>(() => serviceInfo.GetServiceInfo<RuntimeInfo>());
            Assert.Throws<NotConnectedException>(() => subscriptions.IsSubscriptionActive((SubscriptionType)SubscriptionTypeTs.Instrument));
        }
    }
}
