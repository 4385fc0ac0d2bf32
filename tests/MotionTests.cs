/*
 * Tests for the sensor's motion interfaces: servo turn-to, simple and advanced servo focus, and
 * joystick turning. Each test gets a fresh connected sensor from TestDriver and fetches the
 * interfaces it needs with GetInterface. Where events matter, it subscribes an Events collector
 * before acting. It then checks the outcome by reading the instrument's actual state: angles
 * through ISsiIdleAngles and focus distance through the advanced focus DistanceMeters parameter.
 * The last test disconnects the sensor and expects every motion call to throw
 * NotConnectedException, including calls on objects created while connected.
 */
using System;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Joystick;
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Tests
{
    public class MotionTests
    {
        /// <summary>
        /// Absolute tolerance passed to xUnit's Assert.Equal(double, double, double), so angles and
        /// distances within 1e-9 of the expected value count as equal.
        /// </summary>
        private const double Tolerance = 1e-9;

        /// <summary>
        /// Empty implementations of the public parameter, feature and turn interfaces that did not
        /// come from the driver's Create methods; tests pass them in to show the driver refuses,
        /// with ArgumentException, objects of types it does not recognise.
        /// </summary>
        private class ForeignTurnToParameter : ITurnToParameter { }
        private class ForeignTurnToFeature : ITurnToFeature { }
        private class ForeignJoystickTurn : IJoystickTurn { }
        private class ForeignServoFocusParameter : IServoFocusAdvancedParameter { }

        /// <summary>
        /// Reads the angles the instrument reports at rest, so a check sees where it actually
        /// stands after a command rather than the values the command carried.
        /// </summary>
        private static void AssertAngles(ISensor sensor, double hz, double v)
        {
            var angles = sensor.GetInterface<ISsiIdleAngles>().GetIdleAngles();
            Assert.Equal(hz, angles.HorizontalAngle, Tolerance);
            Assert.Equal(v, angles.VerticalAngle, Tolerance);
        }

        /// <summary>
        /// Reads the focus distance back through the advanced interface; the cast assumes
        /// GetParameter returns a ServoFocusDistanceMeters for the DistanceMeters type.
        /// </summary>
        private static double FocusDistance(ISensor sensor)
        {
            return ((ServoFocusDistanceMeters)sensor.GetInterface<ISsiServoFocusAdvanced>()
                .GetParameter(ServoFocusParameterType.DistanceMeters)).DistanceMeters;
        }

        // Servo

        [Fact]
        public void TurnToMovesTheInstrumentAndReportsItsStates()
        {
            var sensor = TestDriver.ConnectedSensor();
            var servo = sensor.GetInterface<ISsiServo>();
            var events = new Events<TurnToStateChangedEventArgs>();
            // Subscribing before TurnTo ensures the Turning event raised during the turn is
            // collected too.
            servo.TurnToStateChanged += events.Add;

            // Assert.Equal compares these sequences in order, so the order in which supported
            // types are listed is part of what is tested, not just their membership.
            Assert.Equal(new[] { TurnToParameterType.Angle, TurnToParameterType.HorizontalAngle, TurnToParameterType.VerticalAngle },
                servo.ListSupportedTurnToParameterTypes());
            Assert.Equal(new[] { TurnToFeatureType.Speed, TurnToFeatureType.DualSpeed, TurnToFeatureType.ServoFocus },
                servo.ListSupportedTurnToFeatureTypes(TurnToParameterType.Angle));

            var parameter = (TurnToParameterAngle)servo.CreateTurnToParameter(TurnToParameterType.Angle);
            parameter.Angles = new SphericalAngles(1.0, 1.2);
            servo.TurnTo(parameter);

            // Assert.Equal over the whole sequence requires exactly these two states, Turning
            // first and then NotTurning.
            Assert.Equal(new[] { TurnToState.Turning, TurnToState.NotTurning },
                events.Wait(2).Select(e => e.TurnToState));
            Assert.Equal(TurnToState.NotTurning, servo.TurnToState);
            AssertAngles(sensor, 1.0, 1.2);
        }

        /// <summary>
        /// Three cases: horizontal only with Speed, vertical only with Speed, and both axes with
        /// DualSpeed. The value of an axis that is not turned is its start position. For example,
        /// the HorizontalAngle case expects v = π/2, and the VerticalAngle case expects hz = 0.0,
        /// matching the start (0, π/2) checked in TurnToRefusesWhatItCannotHandOn.
        /// </summary>
        [Theory]
        [InlineData(TurnToParameterType.HorizontalAngle, TurnToFeatureType.Speed, 2.0, Math.PI / 2)]
        [InlineData(TurnToParameterType.VerticalAngle, TurnToFeatureType.Speed, 0.0, 1.3)]
        [InlineData(TurnToParameterType.Angle, TurnToFeatureType.DualSpeed, 2.0, 1.3)]
        public void TurnToSettingsTurnsTheAskedAxesAndFocuses(TurnToParameterType type, TurnToFeatureType speedType,
            double hz, double v)
        {
            var sensor = TestDriver.ConnectedSensor();
            var servo = sensor.GetInterface<ISsiServo>();
            var parameter = servo.CreateTurnToParameter(type);
            // The created parameter is dispatched on its runtime type; only the axis that type
            // carries is set, so the other axis must stay where it was.
            if (parameter is TurnToParameterAngle angle)
                angle.Angles = new SphericalAngles(hz, v);
            else if (parameter is TurnToParameterHorizontalAngle horizontal)
                horizontal.HorizontalAngle = hz;
            else
                ((TurnToParameterVerticalAngle)parameter).VerticalAngle = v;

            var speed = servo.CreateTurnToFeature(speedType);
            // Sets half of the reported maximum so the value is inside the allowed range; for
            // DualSpeed only the vertical speed is changed.
            if (speed is TurnToFeatureSpeed single)
                single.Speed = single.MaximumSpeed / 2;
            else
                ((TurnToFeatureDualSpeed)speed).VerticalAngleSpeed = ((TurnToFeatureDualSpeed)speed).MaximumSpeed / 2;
            var focus = (TurnToFeatureServoFocus)servo.CreateTurnToFeature(TurnToFeatureType.ServoFocus);
            // The slope distance travels with the turn as a feature, and FocusDistance confirms
            // afterwards that the instrument focused to 42.0 as part of the same TurnTo.
            focus.SlopeDistance = 42.0;

            servo.TurnTo(new TurnToSettings(parameter, new ITurnToFeature[] { speed, focus }));

            AssertAngles(sensor, hz, v);
            Assert.Equal(42.0, FocusDistance(sensor), Tolerance);
        }

        [Fact]
        public void CancelTurnToReportsTheInstrumentStanding()
        {
            var servo = TestDriver.ConnectedSensor().GetInterface<ISsiServo>();
            var events = new Events<TurnToStateChangedEventArgs>();
            servo.TurnToStateChanged += events.Add;

            // Cancelling when no turn is running still raises a state event; Single() fails unless
            // exactly one NotTurning event is collected.
            servo.CancelTurnTo();

            Assert.Equal(TurnToState.NotTurning, events.Wait(1).Single().TurnToState);
        }

        [Fact]
        public void TurnToRefusesWhatItCannotHandOn()
        {
            var sensor = TestDriver.ConnectedSensor();
            var servo = sensor.GetInterface<ISsiServo>();
            var parameter = (TurnToParameterHorizontalAngle)servo.CreateTurnToParameter(TurnToParameterType.HorizontalAngle);
            parameter.HorizontalAngle = 1.0;

            // The casts on null select the two TurnTo overloads, and each must reject null with
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => servo.TurnTo((ITurnToParameter)null));
            Assert.Throws<ArgumentNullException>(() => servo.TurnTo((TurnToSettings)null));
            Assert.Throws<ArgumentException>(() => servo.TurnTo(new ForeignTurnToParameter()));
            Assert.Throws<ArgumentException>(() => servo.TurnTo(new TurnToSettings(new ForeignTurnToParameter(), new ITurnToFeature[0])));
            Assert.Throws<ArgumentException>(() => servo.TurnTo(new TurnToSettings(parameter, new ITurnToFeature[] { new ForeignTurnToFeature() })));
            // The instrument is still at its start angles after every refusal, including the
            // settings holding a valid 1.0 horizontal angle next to a foreign feature. Rejection
            // therefore happens before any motion begins.
            AssertAngles(sensor, 0.0, Math.PI / 2);
        }

        [Fact]
        public void TurnToValuesOutOfRangeAreRefused()
        {
            var servo = TestDriver.ConnectedSensor().GetInterface<ISsiServo>();
            var angle = (TurnToParameterAngle)servo.CreateTurnToParameter(TurnToParameterType.Angle);
            var vertical = (TurnToParameterVerticalAngle)servo.CreateTurnToParameter(TurnToParameterType.VerticalAngle);
            var speed = (TurnToFeatureSpeed)servo.CreateTurnToFeature(TurnToFeatureType.Speed);
            var dual = (TurnToFeatureDualSpeed)servo.CreateTurnToFeature(TurnToFeatureType.DualSpeed);
            var focus = (TurnToFeatureServoFocus)servo.CreateTurnToFeature(TurnToFeatureType.ServoFocus);

            // Range rules are enforced by the setters of the created objects, so a bad value fails
            // at assignment, before TurnTo is ever called; 2π + 0.1 lies above the allowed
            // vertical range.
            Assert.Throws<ArgumentOutOfRangeException>(() => angle.Angles = new SphericalAngles(0, 2 * Math.PI + 0.1));
            // A negative vertical angle is refused, so the vertical range does not start below
            // zero.
            Assert.Throws<ArgumentOutOfRangeException>(() => vertical.VerticalAngle = -0.1);
            Assert.Throws<ArgumentOutOfRangeException>(() => speed.Speed = speed.MaximumSpeed + 0.1);
            Assert.Throws<ArgumentOutOfRangeException>(() => dual.HorizontalAngleSpeed = -0.1);
            // A negative slope distance is refused at assignment, like the angle and speed limits
            // above.
            Assert.Throws<ArgumentOutOfRangeException>(() => focus.SlopeDistance = -1);
        }

        // ServoFocus

        [Fact]
        public void SetFocusDistanceFocusesTheInstrument()
        {
            var sensor = TestDriver.ConnectedSensor();
            var events = new Events<ServoFocusChangedEventArgs>();
            // The event comes from the advanced interface while the change is made through the
            // simple ISsiServoFocus, so both interfaces act on one shared focus state.
            sensor.GetInterface<ISsiServoFocusAdvanced>().ServoFocusChanged += events.Add;

            sensor.GetInterface<ISsiServoFocus>().SetFocusDistance(7.25);

            Assert.Equal(7.25, events.Wait(1).Single().FocusDistance, Tolerance);
            Assert.Equal(7.25, FocusDistance(sensor), Tolerance);
        }

        [Fact]
        public void SetFocusDistanceRefusesZeroAndNegativeDistances()
        {
            var sensor = TestDriver.ConnectedSensor();
            var servoFocus = sensor.GetInterface<ISsiServoFocus>();
            servoFocus.SetFocusDistance(5.0);

            // xUnit's Assert.Throws requires the exact type, so zero and negative distances raise
            // plain ArgumentException, not ArgumentOutOfRangeException.
            Assert.Throws<ArgumentException>(() => servoFocus.SetFocusDistance(0.0));
            Assert.Throws<ArgumentException>(() => servoFocus.SetFocusDistance(-0.5));
            // The earlier 5.0 remains after both refusals, so a refused value leaves the focus
            // untouched.
            Assert.Equal(5.0, FocusDistance(sensor), Tolerance);
        }

        // ServoFocusAdvanced

        [Fact]
        public void ServoFocusParametersAreSetReadBackAndReported()
        {
            var focus = TestDriver.ConnectedSensor().GetInterface<ISsiServoFocusAdvanced>();
            var events = new Events<ServoFocusChangedEventArgs>();
            focus.ServoFocusChanged += events.Add;
            // Compared in order, like the other supported-type lists in this file.
            Assert.Equal(new[] { ServoFocusParameterType.DistanceMeters, ServoFocusParameterType.FocusMode, ServoFocusParameterType.PositionStep },
                focus.ListSupportedParameterTypes());

            var distance = (ServoFocusDistanceMeters)focus.CreateParameter(ServoFocusParameterType.DistanceMeters);
            distance.DistanceMeters = 12.5;
            focus.SetParameter(distance);
            var mode = (ServoFocusParameterFocusMode)focus.CreateParameter(ServoFocusParameterType.FocusMode);
            Assert.Equal(new[] { FocusMode.Automatic, FocusMode.ManualStep, FocusMode.FastManual, FocusMode.SlowManual },
                mode.SupportedFocusModes);
            mode.Mode = FocusMode.SlowManual;
            focus.SetParameter(mode);
            var step = (ServoFocusPositionSteps)focus.CreateParameter(ServoFocusParameterType.PositionStep);
            step.PositionSteps = 500;
            focus.SetParameter(step);

            // The first reported event is the one from setting the distance and carries 12.5.
            Assert.Equal(12.5, events.Wait(1)[0].FocusDistance, Tolerance);
            Assert.Equal(500, ((ServoFocusPositionSteps)focus.GetParameter(ServoFocusParameterType.PositionStep)).PositionSteps);
            Assert.Equal(FocusMode.SlowManual, ((ServoFocusParameterFocusMode)focus.GetParameter(ServoFocusParameterType.FocusMode)).Mode);
            // Setting position steps moves the focus, so the distance read back here is not fixed
            // by the test; the second event must report that same distance.
            var focused = ((ServoFocusDistanceMeters)focus.GetParameter(ServoFocusParameterType.DistanceMeters)).DistanceMeters;
            Assert.Equal(focused, events.Wait(2)[1].FocusDistance, Tolerance);
            // After the mode and step changes, the focus state is still reported as Enabled.
            Assert.Equal(ServoFocusState.Enabled, focus.ServoFocusState);
        }

        [Fact]
        public void ServoFocusParameterRulesHold()
        {
            var focus = TestDriver.ConnectedSensor().GetInterface<ISsiServoFocusAdvanced>();
            var step = (ServoFocusPositionSteps)focus.CreateParameter(ServoFocusParameterType.PositionStep);

            // Unlike the turn-to setters, an over-large step count is accepted on assignment;
            // SetParameter then stores it clamped, so the read-back equals MaximumPositionSteps.
            step.PositionSteps = step.MaximumPositionSteps + 5;
            focus.SetParameter(step);
            Assert.Equal(step.MaximumPositionSteps,
                ((ServoFocusPositionSteps)focus.GetParameter(ServoFocusParameterType.PositionStep)).PositionSteps);
            // A foreign parameter is refused, and the focus state stays Enabled afterwards.
            Assert.Throws<ArgumentException>(() => focus.SetParameter(new ForeignServoFocusParameter()));
            Assert.Equal(ServoFocusState.Enabled, focus.ServoFocusState);
        }

        // Joystick

        [Fact]
        public void JoystickTurnsTheInstrumentUntilStopped()
        {
            var sensor = TestDriver.ConnectedSensor();
            var joystick = sensor.GetInterface<ISsiJoystick>();
            var events = new Events<TurningStateChangedEventArgs>();
            joystick.TurningStateChanged += events.Add;
            Assert.Equal(new[] { JoystickTurnType.JoystickTurnVariableDirection, JoystickTurnType.JoystickTurnPresetDirection },
                joystick.ListSupportedTurnTypes());

            var turn = (JoystickTurnPresetDirection)joystick.CreateTurn(JoystickTurnType.JoystickTurnPresetDirection);
            turn.Preset = DirectionPreset.Dir_Right;
            turn.Speed = 0.5;
            joystick.StartJoystick(turn);
            // TurningState already reports Turning as soon as StartJoystick returns.
            Assert.Equal(TurningState.Turning, joystick.TurningState);
            joystick.StopJoystick();

            // A start-stop cycle reports four states in this order, each checked exactly.
            Assert.Equal(new[] { TurningState.Starting, TurningState.Turning, TurningState.Stopping, TurningState.NotTurning },
                events.Wait(4).Select(e => e.TurningState));
            Assert.Equal(TurningState.NotTurning, joystick.TurningState);
            // Starting from (0, π/2), a right turn at speed 0.5 ends at hz = 0.5, while the
            // vertical angle is unchanged.
            AssertAngles(sensor, 0.5, Math.PI / 2);
        }

        [Fact]
        public void VariableDirectionTurnsAtItsSignedSpeeds()
        {
            var sensor = TestDriver.ConnectedSensor();
            var joystick = sensor.GetInterface<ISsiJoystick>();
            var turn = (JoystickTurnVariableDirection)joystick.CreateTurn(JoystickTurnType.JoystickTurnVariableDirection);
            turn.HorizontalSpeed = -0.25;
            turn.VerticalSpeed = 0.1;

            joystick.StartJoystick(turn);
            joystick.StopJoystick();

            // The horizontal angle wraps into [0, 2π): 0 − 0.25 becomes 2π − 0.25. The positive
            // vertical speed raises v from π/2 to π/2 + 0.1.
            AssertAngles(sensor, 2 * Math.PI - 0.25, Math.PI / 2 + 0.1);
            // Signed speeds are limited on both sides, so a value below −MaximumSpeed is refused
            // at assignment.
            Assert.Throws<ArgumentOutOfRangeException>(() => turn.VerticalSpeed = -turn.MaximumSpeed - 0.1);
        }

        /// <summary>
        /// hzSign is +1 for right and −1 for left. vSign is −1 for up and +1 for down, so turning
        /// up lowers the vertical angle.
        /// </summary>
        [Theory]
        [InlineData(DirectionPreset.Dir_Up, 0, -1)]
        [InlineData(DirectionPreset.Dir_UpRight, 1, -1)]
        [InlineData(DirectionPreset.Dir_DownRight, 1, 1)]
        [InlineData(DirectionPreset.Dir_Down, 0, 1)]
        [InlineData(DirectionPreset.Dir_DownLeft, -1, 1)]
        [InlineData(DirectionPreset.Dir_Left, -1, 0)]
        [InlineData(DirectionPreset.Dir_UpLeft, -1, -1)]
        public void PresetDirectionTurnsThatWay(DirectionPreset preset, int hzSign, int vSign)
        {
            var sensor = TestDriver.ConnectedSensor();
            var joystick = sensor.GetInterface<ISsiJoystick>();
            var turn = (JoystickTurnPresetDirection)joystick.CreateTurn(JoystickTurnType.JoystickTurnPresetDirection);
            turn.Preset = preset;
            turn.Speed = 0.1;

            joystick.StartJoystick(turn);

            // The modulo keeps the expected horizontal angle in [0, 2π). For example, hzSign 1
            // gives (2π + 0.1) % 2π = 0.1, and hzSign −1 gives 2π − 0.1. The angles are checked
            // without calling StopJoystick.
            AssertAngles(sensor, (2 * Math.PI + hzSign * 0.1) % (2 * Math.PI), Math.PI / 2 + vSign * 0.1);
        }

        [Fact]
        public void StartJoystickRefusesWhatItCannotHandOn()
        {
            var sensor = TestDriver.ConnectedSensor();
            var joystick = sensor.GetInterface<ISsiJoystick>();
            var turn = (JoystickTurnPresetDirection)joystick.CreateTurn(JoystickTurnType.JoystickTurnPresetDirection);

            // Null is refused with ArgumentNullException, and a foreign turn type with
            // ArgumentException.
            Assert.Throws<ArgumentNullException>(() => joystick.StartJoystick(null));
            Assert.Throws<ArgumentException>(() => joystick.StartJoystick(new ForeignJoystickTurn()));
            Assert.Throws<ArgumentOutOfRangeException>(() => turn.Speed = turn.MaximumSpeed + 0.1);
            // After the refusals the joystick never left NotTurning.
            Assert.Equal(TurningState.NotTurning, joystick.TurningState);
        }

        [Fact]
        public void MotionFeaturesNeedAConnectedSensor()
        {
            var sensor = TestDriver.ConnectedSensor();
            var servo = sensor.GetInterface<ISsiServo>();
            // The parameter, focus parameter and turn are created while still connected, so the
            // calls below fail on the connection check rather than earlier at creation.
            var parameter = servo.CreateTurnToParameter(TurnToParameterType.HorizontalAngle);
            var servoFocus = sensor.GetInterface<ISsiServoFocus>();
            var focus = sensor.GetInterface<ISsiServoFocusAdvanced>();
            var focusParameter = focus.CreateParameter(ServoFocusParameterType.DistanceMeters);
            var joystick = sensor.GetInterface<ISsiJoystick>();
            var turn = joystick.CreateTurn(JoystickTurnType.JoystickTurnVariableDirection);
            TestDriver.Disconnect(sensor);

            // Every listing, creation, command and cancel call on all four interfaces must throw
            // NotConnectedException once the sensor is disconnected.
            Assert.Throws<NotConnectedException>(() => servo.ListSupportedTurnToParameterTypes());
            Assert.Throws<NotConnectedException>(() => servo.ListSupportedTurnToFeatureTypes(TurnToParameterType.Angle));
            Assert.Throws<NotConnectedException>(() => servo.CreateTurnToParameter(TurnToParameterType.Angle));
            Assert.Throws<NotConnectedException>(() => servo.CreateTurnToFeature(TurnToFeatureType.Speed));
            Assert.Throws<NotConnectedException>(() => servo.TurnTo(parameter));
            Assert.Throws<NotConnectedException>(() => servo.TurnTo(new TurnToSettings(parameter, new ITurnToFeature[0])));
            Assert.Throws<NotConnectedException>(() => servo.CancelTurnTo());
            Assert.Throws<NotConnectedException>(() => servoFocus.SetFocusDistance(1.0));
            Assert.Throws<NotConnectedException>(() => focus.ListSupportedParameterTypes());
            Assert.Throws<NotConnectedException>(() => focus.CreateParameter(ServoFocusParameterType.DistanceMeters));
            Assert.Throws<NotConnectedException>(() => focus.GetParameter(ServoFocusParameterType.DistanceMeters));
            Assert.Throws<NotConnectedException>(() => focus.SetParameter(focusParameter));
            Assert.Throws<NotConnectedException>(() => joystick.ListSupportedTurnTypes());
            Assert.Throws<NotConnectedException>(() => joystick.CreateTurn(JoystickTurnType.JoystickTurnPresetDirection));
            Assert.Throws<NotConnectedException>(() => joystick.StartJoystick(turn));
            Assert.Throws<NotConnectedException>(() => joystick.StopJoystick());
        }
    }
}
