/*
 * Tests targets, single and point-list measurements, search and measure, target aiming and target
 * ID scanning against the native library BrimetoSsiNative. Its standin_ calls place the target at
 * a horizontal angle, vertical angle and slope distance, set the tilt and set the target's ID, and
 * the measurements are then checked against those values and against the parameters sent with
 * them. Events are collected with Events<T>, whose Wait returns once enough have arrived or after
 * five seconds, so a missing event shows up as a shorter list. The expected distance precisions
 * follow a fixed base plus a part per million of the distance for each measurement mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Tests
{
    public class MeasurementTests
    {
        /// <summary>
        /// Absolute tolerance for every comparison of doubles in these tests.
        /// </summary>
        private const double Tolerance = 1e-9;

        /// <summary>
        /// Places the target of one native sensor at the given horizontal angle, vertical angle and
        /// slope distance; later measurements and scans read from there.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_moveTarget(IntPtr sensor, double hz, double v, double distance);

        /// <summary>
        /// Sets the trunnion and sighting tilt the sensor reports, used to push the tilt out of
        /// range.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setTilt(IntPtr sensor, double trunnion, double sighting);

        /// <summary>
        /// Sets the ID of the target in view, read back by ScanTargetId.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setTargetId(IntPtr sensor, int id);

        /// <summary>
        /// A target not created by the driver, which SetTarget must refuse.
        /// </summary>
        private sealed class ForeignTarget : ITarget
        {
            public TargetType TargetType => TargetType.Prism;
        }

        /// <summary>
        /// A parameter with nothing in it, which both Measure methods must refuse.
        /// </summary>
        private sealed class ForeignParameter : IMeasurementParameter
        {
        }

        /// <summary>
        /// An aiming parameter not created by the driver, which SetTargetAimingParameter must
        /// refuse.
        /// </summary>
        private sealed class ForeignAimingParameter : ITargetAimingParameter
        {
        }

        /// <summary>
        /// OfType().Single() throws when there is no observation of type T or more than one, so
        /// each use also checks that exactly one is present.
        /// </summary>
        private static T Single<T>(IObservationContainer container) => container.Observations.OfType<T>().Single();

        /// <summary>
        /// The cast throws InvalidCastException if the driver creates another class for that
        /// parameter type.
        /// </summary>
        private static T Parameter<T>(ISsiMeasurement measurement, MeasurementParameterType type) where T : class
            => (T)measurement.CreateMeasurementParameter(type);

        // Targets

        /// <summary>Values that a kind of target is given, and the check that it kept them.</summary>
        private static readonly Dictionary<TargetType, (Action<ITarget> Set, Action<ITarget> Check)> TargetValues =
            new Dictionary<TargetType, (Action<ITarget>, Action<ITarget>)>
            {
                // One setter and one check per target kind; kinds without an entry are created and
                // set with their default values only.
                [TargetType.PrismAdvanced] = (t => ((IPrismAdvancedTarget)t).WorkingMode = WorkingMode.Searchlock,
                    t => Assert.Equal(WorkingMode.Searchlock, ((IPrismAdvancedTarget)t).WorkingMode)),
                [TargetType.PrismId] = (t => ((IPrismIdTarget)t).TargetId = 5, t => Assert.Equal(5, ((IPrismIdTarget)t).TargetId)),
                [TargetType.Brimeto360] = (t => ((IBrimeto360Target)t).CheckIdMode = Brimeto360CheckIdMode.Always,
                    t => Assert.Equal(Brimeto360CheckIdMode.Always, ((IBrimeto360Target)t).CheckIdMode)),
                [TargetType.BrimetoMultiTrack] = (t => ((IBrimetoMultiTrackTarget)t).CheckIdMode = BrimetoMultiTrackCheckIdMode.TMTCIM_SemiActive,
                    t => Assert.Equal(BrimetoMultiTrackCheckIdMode.TMTCIM_SemiActive, ((IBrimetoMultiTrackTarget)t).CheckIdMode)),
                [TargetType.Prism360Degree] = (t => ((IPrism360DegreeTarget)t).TargetLockMode = Prism360DegreeTargetLockMode.ShortRangeOptimization,
                    t => Assert.Equal(Prism360DegreeTargetLockMode.ShortRangeOptimization, ((IPrism360DegreeTarget)t).TargetLockMode)),
                [TargetType.BrimetoMultiTrackMachineControlSwitchTo] = (
                    t => ((IBrimetoMultiTrackMachineControlSwitchToTarget)t).Position = new SphericalAngles(1.25, 1.5),
                    t => Assert.Equal(1.25, ((IBrimetoMultiTrackMachineControlSwitchToTarget)t).Position.HorizontalAngle, Tolerance)),
                [TargetType.DirectReflex] = (t => ((IDirectReflexTarget)t).UseLaserPointer = true,
                    t => Assert.True(((IDirectReflexTarget)t).UseLaserPointer && ((IDirectReflexTarget)t).IsLaserSupported)),
                [TargetType.DirectReflexAdvanced] = (t =>
                    {
                        ((IDirectReflexAdvancedTarget)t).UseWeakSignal = true;
                        ((IDirectReflexAdvancedTarget)t).DRSearchRangeMin = 2.0;
                        ((IDirectReflexAdvancedTarget)t).DRSearchRangeMax = 800.0;
                    },
                    t =>
                    {
                        // Weak signal and both search range limits are checked, the two limits as
                        // one tuple.
                        Assert.True(((IDirectReflexAdvancedTarget)t).UseWeakSignal);
                        Assert.Equal((2.0, 800.0), (((IDirectReflexAdvancedTarget)t).DRSearchRangeMin, ((IDirectReflexAdvancedTarget)t).DRSearchRangeMax));
                    }),
                [TargetType.GreenHighPowerLaser] = (t =>
                    {
                        ((IGreenHighPowerLaserTarget)t).LaserMode = GreenHighPowerLaserMode.High;
                        ((IGreenHighPowerLaserTarget)t).Distance = 12.5;
                    },
                    t =>
                    {
                        // Besides mode and distance, the laser's State is expected to read Ok
                        // after setting.
                        Assert.Equal(GreenHighPowerLaserMode.High, ((IGreenHighPowerLaserTarget)t).LaserMode);
                        Assert.Equal(12.5, ((IGreenHighPowerLaserTarget)t).Distance, Tolerance);
                        Assert.Equal(GreenHighPowerLaserState.Ok, ((IGreenHighPowerLaserTarget)t).State);
                    }),
                [TargetType.LaserPointerAdvanced] = (t => ((ILaserPointerAdvancedTarget)t).OperationMode = LaserPointerOperationMode.ExtendedRangeFlashing,
                    t => Assert.Equal(LaserPointerOperationMode.ExtendedRangeFlashing, ((ILaserPointerAdvancedTarget)t).OperationMode)),
            };

        [Fact]
        public void EveryTargetKindIsCreatedSetAndReadBack()
        {
            // Every TargetType is created, given its values from TargetValues, set on the
            // instrument and read back.
            var targets = TestDriver.ConnectedSensor().GetInterface<ISsiTargets>();
            var changed = new Events<TargetChangedEventArgs>();
            targets.TargetChanged += changed.Add;
            var kinds = Enum.GetValues(typeof(TargetType)).Cast<TargetType>().ToList();
            // Every enum value must be supported; both sides are sorted so the order does not
            // matter.
            Assert.Equal(kinds.OrderBy(k => k), targets.ListSupportedTargetTypes().OrderBy(k => k));

            foreach (var kind in kinds)
            {
                var target = targets.CreateTarget(kind);
                Assert.Equal(kind, target.TargetType);
                // For a kind without an entry TryGetValue leaves values as the default tuple,
                // whose null actions the ?. calls skip.
                TargetValues.TryGetValue(kind, out var values);
                values.Set?.Invoke(target);
                targets.SetTarget(target);
                // Reads the current target back from the instrument rather than reusing the
                // created object.
                var current = targets.GetTarget();
                Assert.Equal(kind, current.TargetType);
                values.Check?.Invoke(current);
            }

            // One TargetChanged event per SetTarget, in the order of kinds; Wait returns early
            // once that many have arrived.
            var events = changed.Wait(kinds.Count);
            Assert.Equal(kinds, events.Select(e => e.Target.TargetType));
            // The event for PrismId carries the target with its ID of 5, not just the kind.
            Assert.Equal(5, ((IPrismIdTarget)events[kinds.IndexOf(TargetType.PrismId)].Target).TargetId);

            // A second setting of the same kind with another mode must replace the earlier value.
            var laserPointer = (ILaserPointerAdvancedTarget)targets.CreateTarget(TargetType.LaserPointerAdvanced);
            laserPointer.OperationMode = LaserPointerOperationMode.LowLight;
            targets.SetTarget(laserPointer);
            Assert.Equal(LaserPointerOperationMode.LowLight, ((ILaserPointerAdvancedTarget)targets.GetTarget()).OperationMode);
        }

        [Fact]
        public void TargetsListTheirIdsAndModes()
        {
            var targets = TestDriver.ConnectedSensor().GetInterface<ISsiTargets>();
            var brimeto360 = (IBrimeto360Target)targets.CreateTarget(TargetType.Brimeto360);
            var multiTrack = (IBrimetoMultiTrackTarget)targets.CreateTarget(TargetType.BrimetoMultiTrack);
            var prism360 = (IPrism360DegreeTarget)targets.CreateTarget(TargetType.Prism360Degree);

            // IDs 1 to 8 in this order; the mode lists are sorted before comparing, and the
            // multi-track target must offer exactly two check-ID modes.
            Assert.Equal(Enumerable.Range(1, 8), brimeto360.ListSupportedTargetIds());
            Assert.Equal(Enum.GetValues(typeof(Brimeto360CheckIdMode)).Cast<Brimeto360CheckIdMode>(), brimeto360.ListSupportedCheckIdModes().OrderBy(m => m));
            Assert.Equal(2, multiTrack.ListSupportedCheckIdModes().Count());
            Assert.True(prism360.IsSupported(Prism360DegreeTargetLockMode.ShortRangeOptimization));
            Assert.Equal(Enum.GetValues(typeof(Prism360DegreeTargetLockMode)).Cast<Prism360DegreeTargetLockMode>(), prism360.ListSupportedTargetLockModes().OrderBy(m => m));
            Assert.Equal(Enum.GetValues(typeof(WorkingMode)).Cast<WorkingMode>(), prism360.ListSupportedWorkingModes().OrderBy(m => m));
        }

        /// <summary>
        /// With the target at 25 m, manual mode must report Unlocked and autolock Locked.
        /// </summary>
        [Theory]
        [InlineData(WorkingMode.Manual, TargetState.Unlocked)]
        [InlineData(WorkingMode.Autolock, TargetState.Locked)]
        public void AnAdvancedPrismsStateFollowsItsWorkingMode(WorkingMode mode, TargetState state)
        {
            var sensor = TestDriver.ConnectedSensor();
            standin_moveTarget(TestDriver.Native(sensor), 0.5, 1.55, 25.0);
            var target = (IPrismAdvancedTarget)sensor.GetInterface<ISsiTargets>().CreateTarget(TargetType.PrismAdvanced);
            target.WorkingMode = mode;
            // State is read right after the working mode is set.
            Assert.Equal(state, target.State);
        }

        [Fact]
        public void SetTargetRejectsNullAndForeignTargets()
        {
            var targets = TestDriver.ConnectedSensor().GetInterface<ISsiTargets>();
            // Null is refused with ArgumentNullException, a target from outside the driver with
            // ArgumentException.
            Assert.Throws<ArgumentNullException>(() => targets.SetTarget(null));
            Assert.Throws<ArgumentException>(() => targets.SetTarget(new ForeignTarget()));
        }

        // Measurement

        [Fact]
        public void MeasureComputesTheObservationsFromAnglesTargetAndParameters()
        {
            var sensor = TestDriver.ConnectedSensor();
            // The target is at 0.5, 1.55 and 42 m, while the angles parameter asks for 0.3 and
            // 1.4.
            standin_moveTarget(TestDriver.Native(sensor), 0.5, 1.55, 42.0);
            var measurement = sensor.GetInterface<ISsiMeasurement>();
            var states = new Events<MeasurementStateChangedEventArgs>();
            measurement.MeasurementStateChanged += states.Add;

            var angles = Parameter<MeasurementParameterAngle>(measurement, MeasurementParameterType.Angles);
            angles.Angles = new SphericalAngles(0.3, 1.4);
            var distance = Parameter<MeasurementParameterDistance>(measurement, MeasurementParameterType.Distance);
            // The expected distance of 42.05 lies 0.05 from the real 42 m, inside the tolerance of
            // 0.1, so the measurement succeeds.
            distance.SlopeDistance = 42.05;
            distance.Tolerance = 0.1;
            var precision = Parameter<MeasurementParameterDistancePrecision>(measurement, MeasurementParameterType.DistancePrecision);
            precision.StandardDeviation = 0.002;
            var mode = Parameter<MeasurementParameterSpeed>(measurement, MeasurementParameterType.Mode);
            mode.Mode = MeasurementMode.Fine;
            // The EDM timeout is sent with its created values unchanged.
            var timeout = Parameter<MeasurementParameterEdmTimeout>(measurement, MeasurementParameterType.EdmTimeout);
            // Two seconds of slack allow for clock differences between the instrument time and
            // this machine.
            var before = DateTime.UtcNow.AddSeconds(-2);

            var data = measurement.Measure(new MeasurementSettings(MeasurementType.AnglesAndDistance,
                new IMeasurementParameter[] { angles, distance, precision, mode, timeout }));

            // The angles in the result are those of the parameter, not those of the target.
            Assert.Equal(0.3, Single<AngleObservation>(data).Angles.HorizontalAngle, Tolerance);
            Assert.Equal(1.4, Single<AngleObservation>(data).Angles.VerticalAngle, Tolerance);
            Assert.Equal(42.0, Single<DistanceObservation>(data).SlopeDistance, Tolerance);
            // Fine mode: 0.001 m plus 1 ppm of the distance, i.e. 0.001 + 42 * 1e-6 = 0.001042 m.
            Assert.Equal(0.001 + 42e-6, Single<DistancePrecisionObservation>(data).SlopeDistancePrecision, Tolerance);
            Assert.True(Single<DistanceAccuracyObservation>(data).SlopeDistanceAccuracy > 0.001);
            // The vertical angle accuracy is expected to be larger than its precision.
            Assert.True(Single<AngleAccuracyObservation>(data).VerticalAngleAccuracy > Single<AnglePrecisionObservation>(data).VerticalAnglePrecision);
            Assert.Equal(TiltState.Ok, Single<TiltObservation>(data).State);
            Assert.True(Single<TimeObservation>(data).TimeUtc >= before);
            Assert.Equal(FieldCalibrationStatus.Ok, Single<FieldCalibrationStatusObservation>(data).Status);
            // One measurement raises Measuring, then NotMeasuring.
            Assert.Equal(new[] { MeasurementState.Measuring, MeasurementState.NotMeasuring },
                states.Wait(2).Select(e => e.MeasurementState));
        }

        [Fact]
        public void MeasurementListsItsTypesAndCreatesEachParameterKind()
        {
            var measurement = TestDriver.ConnectedSensor().GetInterface<ISsiMeasurement>();
            // Both lists are compared in order; Angles allows the angles parameter only.
            Assert.Equal(new[] { MeasurementType.Angles, MeasurementType.AnglesAndDistance }, measurement.ListSupportedMeasurementTypes());
            Assert.Equal(new[] { MeasurementParameterType.Angles }, measurement.ListSupportedMeasurementParameterTypes(MeasurementType.Angles));
            var types = measurement.ListSupportedMeasurementParameterTypes(MeasurementType.AnglesAndDistance).ToList();
            // Five parameter types for an angles and distance measurement, each created as its own
            // class below; PointList is refused for this interface.
            Assert.Equal(5, types.Count);

            Assert.IsAssignableFrom<MeasurementParameterAngle>(measurement.CreateMeasurementParameter(MeasurementParameterType.Angles));
            Assert.IsAssignableFrom<MeasurementParameterDistance>(measurement.CreateMeasurementParameter(MeasurementParameterType.Distance));
            Assert.IsAssignableFrom<MeasurementParameterSpeed>(measurement.CreateMeasurementParameter(MeasurementParameterType.Mode));
            Assert.IsAssignableFrom<MeasurementParameterDistancePrecision>(measurement.CreateMeasurementParameter(MeasurementParameterType.DistancePrecision));
            Assert.IsAssignableFrom<MeasurementParameterEdmTimeout>(measurement.CreateMeasurementParameter(MeasurementParameterType.EdmTimeout));
            Assert.Throws<ArgumentException>(() => measurement.CreateMeasurementParameter(MeasurementParameterType.PointList));
        }

        [Fact]
        public void TheCoarseModeReachesTheInstrument()
        {
            var sensor = TestDriver.ConnectedSensor();
            // The target is at 100 m for the coarse case.
            standin_moveTarget(TestDriver.Native(sensor), 0.5, 1.55, 100.0);
            var measurement = sensor.GetInterface<ISsiMeasurement>();
            var mode = Parameter<MeasurementParameterSpeed>(measurement, MeasurementParameterType.Mode);
            mode.Mode = MeasurementMode.Coarse;
            var data = measurement.Measure(new MeasurementSettings(MeasurementType.AnglesAndDistance, new IMeasurementParameter[] { mode }));
            // Coarse mode: 0.003 m plus 2 ppm, i.e. 0.003 + 100 * 2e-6 = 0.0032 m, which shows the
            // mode parameter reached the instrument.
            Assert.Equal(0.003 + 200e-6, Single<DistancePrecisionObservation>(data).SlopeDistancePrecision, Tolerance);
        }

        [Fact]
        public void AnAnglesMeasurementNeedsNoTarget()
        {
            var sensor = TestDriver.ConnectedSensor();
            // Even with the target distance set to 0, an angles measurement returns one angle
            // observation and no distance.
            standin_moveTarget(TestDriver.Native(sensor), 0.5, 1.55, 0);
            var data = sensor.GetInterface<ISsiMeasurement>().Measure(new MeasurementSettings(MeasurementType.Angles, new IMeasurementParameter[0]));
            Assert.Empty(data.Observations.OfType<DistanceObservation>());
            Assert.Single(data.Observations.OfType<AngleObservation>());
        }

        /// <summary>
        /// Which of the four failures the theory below provokes.
        /// </summary>
        public enum Fault { OtherDistance, Precision, Timeout, Tilt }

        [Theory]
        [InlineData(Fault.OtherDistance)]
        [InlineData(Fault.Precision)]
        [InlineData(Fault.Timeout)]
        [InlineData(Fault.Tilt)]
        public void AMeasurementTheInstrumentCannotMakeIsInvalidWithItsLastData(Fault fault)
        {
            var sensor = TestDriver.ConnectedSensor();
            var native = TestDriver.Native(sensor);
            // At 1000 m the fine formula above would give 0.001 + 1000 * 1e-6 = 0.002 m, more than
            // the 0.0015 asked for in the Precision case.
            standin_moveTarget(native, 0.5, 1.55, 1000.0);
            if (fault == Fault.Tilt)
                standin_setTilt(native, 0.01, 0);
            var measurement = sensor.GetInterface<ISsiMeasurement>();
            var parameters = new List<IMeasurementParameter>();
            if (fault == Fault.OtherDistance)
            {
                var distance = Parameter<MeasurementParameterDistance>(measurement, MeasurementParameterType.Distance);
                // The expected 990 m is off from the real 1000 m, which must set
                // IsWrongTargetDistance.
                distance.SlopeDistance = 990.0;
                parameters.Add(distance);
            }
            if (fault == Fault.Precision)
            {
                var precision = Parameter<MeasurementParameterDistancePrecision>(measurement, MeasurementParameterType.DistancePrecision);
                precision.StandardDeviation = 0.0015;
                parameters.Add(precision);
            }
            if (fault == Fault.Timeout)
            {
                var timeout = Parameter<MeasurementParameterEdmTimeout>(measurement, MeasurementParameterType.EdmTimeout);
                // The EDM timeout of 600 must end with the standard deviation not reached, the
                // same flag as the Precision case.
                timeout.EdmTimeout = 600;
                parameters.Add(timeout);
            }

            var e = Assert.Throws<InvalidMeasurementException>(() =>
                measurement.Measure(new MeasurementSettings(MeasurementType.AnglesAndDistance, parameters)));

            // Exactly the flag of the provoked failure is set, and multiple reflections are never
            // reported.
            Assert.Equal(fault == Fault.Tilt, e.IsTiltOutOfRange);
            Assert.Equal(fault == Fault.Precision || fault == Fault.Timeout, e.IsStdDevNotReached);
            Assert.Equal(fault == Fault.OtherDistance, e.IsWrongTargetDistance);
            Assert.False(e.MultipleReflectiveObjectsDetected);
            // The exception still carries the last data, with one angle and one distance
            // observation and the tilt state matching the case.
            Assert.NotNull(e.LastData);
            Assert.Single(e.LastData.Observations.OfType<AngleObservation>());
            Assert.Single(e.LastData.Observations.OfType<DistanceObservation>());
            Assert.Equal(fault == Fault.Tilt ? TiltState.OutOfRange : TiltState.Ok, Single<TiltObservation>(e.LastData).State);
        }

        [Fact]
        public void CancelMeasureReachesTheInstrument()
        {
            var measurement = TestDriver.ConnectedSensor().GetInterface<ISsiMeasurement>();
            var states = new Events<MeasurementStateChangedEventArgs>();
            measurement.MeasurementStateChanged += states.Add;
            // A cancel with no measurement running still raises Cancelling, then NotMeasuring.
            measurement.CancelMeasure();
            Assert.Equal(new[] { MeasurementState.Cancelling, MeasurementState.NotMeasuring },
                states.Wait(2).Select(e => e.MeasurementState));
        }

        [Fact]
        public void MeasureRejectsMissingSettingsAndForeignParameters()
        {
            var measurement = TestDriver.ConnectedSensor().GetInterface<ISsiMeasurement>();
            // A null setting is refused with ArgumentNullException, a parameter from outside the
            // driver with ArgumentException by both Measure methods.
            Assert.Throws<ArgumentNullException>(() => measurement.Measure(null));
            Assert.Throws<ArgumentException>(() => measurement.Measure(
                new MeasurementSettings(MeasurementType.Angles, new IMeasurementParameter[] { new ForeignParameter() })));
            var points = TestDriver.ConnectedSensor().GetInterface<ISsiMeasurePoints>();
            Assert.Throws<ArgumentException>(() => points.Measure(new IMeasurementParameter[] { new ForeignParameter() }));
        }

        // SsiMeasurePoints

        [Fact]
        public void MeasurePointsReportsEachPointsObservations()
        {
            var measurePoints = TestDriver.ConnectedSensor().GetInterface<ISsiMeasurePoints>();
            // The supported parameter types are compared in order.
            Assert.Equal(new[] { MeasurementParameterType.Distance, MeasurementParameterType.Speed, MeasurementParameterType.EdmTimeout, MeasurementParameterType.PointList },
                measurePoints.ListSupportedMeasurementParameterTypes());
            var data = new Events<MeasureDataEventArgs>();
            var states = new Events<MeasurementStateChangedEventArgs>();
            measurePoints.Data += data.Add;
            measurePoints.MeasurementStateChanged += states.Add;
            var points = new[] { new Spherical3DPoint(0.1, 1.5, 10.0), new Spherical3DPoint(0.2, 1.6, 20.0), new Spherical3DPoint(0.3, 1.7, 30.0) };
            // Measures three points in one call; each point gives its own Data event.
            var list = (MeasurementParameterPointList)measurePoints.CreateMeasurementParameter(MeasurementParameterType.PointList);
            list.PointList = points;
            var speed = (MeasurementParameterSpeed)measurePoints.CreateMeasurementParameter(MeasurementParameterType.Speed);
            // The speed parameter is created with Fine and then switched to Coarse.
            Assert.Equal(MeasurementMode.Fine, speed.Mode);
            speed.Mode = MeasurementMode.Coarse;

            measurePoints.Measure(new IMeasurementParameter[] { list, speed });

            // Waits for the three Data events, one per point in list order.
            var updates = data.Wait(3);
            Assert.Equal(3, updates.Count);
            for (int i = 0; i < points.Length; i++)
            {
                Assert.Equal(points[i].HorizontalAngle, Single<AngleObservation>(updates[i].Observations).Angles.HorizontalAngle, Tolerance);
                Assert.Equal(points[i].VerticalAngle, Single<AngleObservation>(updates[i].Observations).Angles.VerticalAngle, Tolerance);
                Assert.Equal(points[i].SlopeDistance, Single<DistanceObservation>(updates[i].Observations).SlopeDistance, Tolerance);
                // Coarse mode: e.g. 0.003 + 10 * 2e-6 = 0.00302 m at the first point.
                Assert.Equal(0.003 + 2e-6 * points[i].SlopeDistance, Single<DistancePrecisionObservation>(updates[i].Observations).SlopeDistancePrecision, Tolerance);
            }
            // The whole list is one measurement: one Measuring, one NotMeasuring.
            Assert.Equal(new[] { MeasurementState.Measuring, MeasurementState.NotMeasuring },
                states.Wait(2).Select(e => e.MeasurementState));
            Assert.IsAssignableFrom<MeasurementParameterDistance>(measurePoints.CreateMeasurementParameter(MeasurementParameterType.Distance));
            Assert.IsAssignableFrom<MeasurementParameterEdmTimeout>(measurePoints.CreateMeasurementParameter(MeasurementParameterType.EdmTimeout));
            // The angles parameter is refused by this interface.
            Assert.Throws<ArgumentException>(() => measurePoints.CreateMeasurementParameter(MeasurementParameterType.Angles));
        }

        // SsiSearchAndMeasure

        [Fact]
        public void SearchAndMeasureFindsTheTargetAndMeasuresIt()
        {
            var sensor = TestDriver.ConnectedSensor();
            standin_moveTarget(TestDriver.Native(sensor), 0.7, 1.45, 33.0);
            var searchAndMeasure = sensor.GetInterface<ISsiSearchAndMeasure>();
            // The cast to SsiMeasurementBase reads the InterfaceType, which must be that of search
            // and measure.
            Assert.Equal((InterfaceType)InterfaceTypeTotalStation.SearchAndMeasure,
                ((SsiMeasurementBase)searchAndMeasure).InterfaceType);

            // With no parameters the result must match the target position set above.
            var data = searchAndMeasure.Measure(new MeasurementSettings(MeasurementType.AnglesAndDistance, new IMeasurementParameter[0]));

            Assert.Equal(0.7, Single<AngleObservation>(data).Angles.HorizontalAngle, Tolerance);
            Assert.Equal(1.45, Single<AngleObservation>(data).Angles.VerticalAngle, Tolerance);
            Assert.Equal(33.0, Single<DistanceObservation>(data).SlopeDistance, Tolerance);
        }

        // TargetAiming

        [Fact]
        public void TargetAimingParametersAreSetAndReadBack()
        {
            var aiming = TestDriver.ConnectedSensor().GetInterface<ISsiTargetAimingBeta>();
            // Sorted before comparing, so the order does not matter.
            Assert.Equal(new[] { TargetAimingParameterType.LostTargetFollowTime, TargetAimingParameterType.KnobSpeed },
                aiming.ListSupportedParameterTypes().OrderBy(t => t));
            var knob = (ITargetAimingParameterKnobSpeed)aiming.CreateParameter(TargetAimingParameterType.KnobSpeed);
            knob.KnobSpeed = KnobSpeedMode.ConstantSpeed;
            var follow = (ITargetAimingParameterLostTargetFollowTime)aiming.CreateParameter(TargetAimingParameterType.LostTargetFollowTime);
            follow.LostTargetFollowTime = 7.5;
            // Creating and changing a parameter does not touch the instrument: the knob speed
            // still reads Normal until it is set.
            Assert.Equal(KnobSpeedMode.Normal, ((ITargetAimingParameterKnobSpeed)aiming.GetTargetAimingParameter(TargetAimingParameterType.KnobSpeed)).KnobSpeed);

            aiming.SetTargetAimingParameter(knob);
            aiming.SetTargetAimingParameter(follow);

            Assert.Equal(KnobSpeedMode.ConstantSpeed, ((ITargetAimingParameterKnobSpeed)aiming.GetTargetAimingParameter(TargetAimingParameterType.KnobSpeed)).KnobSpeed);
            // Each value set is read back through GetTargetAimingParameter.
            Assert.Equal(7.5, ((ITargetAimingParameterLostTargetFollowTime)aiming.GetTargetAimingParameter(TargetAimingParameterType.LostTargetFollowTime)).LostTargetFollowTime, Tolerance);
        }

        [Fact]
        public void TargetAimingRejectsNullAndForeignParameters()
        {
            var aiming = TestDriver.ConnectedSensor().GetInterface<ISsiTargetAimingBeta>();
            // Null is refused with ArgumentNullException; a foreign parameter and an undefined
            // type value of 99 are refused with ArgumentException.
            Assert.Throws<ArgumentNullException>(() => aiming.SetTargetAimingParameter(null));
            Assert.Throws<ArgumentException>(() => aiming.SetTargetAimingParameter(new ForeignAimingParameter()));
            Assert.Throws<ArgumentException>(() => aiming.CreateParameter((TargetAimingParameterType)99));
        }

        // TargetIdScanning

        [Fact]
        public void ScanTargetIdGivesTheIdOfTheTargetInView()
        {
            var sensor = TestDriver.ConnectedSensor();
            var native = TestDriver.Native(sensor);
            standin_setTargetId(native, 6);
            var scanning = sensor.GetInterface<ISsiTargetIdScanning>();
            // The ID set natively is what the scan returns.
            Assert.Equal(6, scanning.ScanTargetId());
            standin_moveTarget(native, 0.5, 1.55, 0);
            // After the target distance is set to 0 the scan throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => scanning.ScanTargetId());
        }

        [Fact]
        public void FeaturesOfADisconnectedSensorThrowNotConnected()
        {
            var sensor = TestDriver.ConnectedSensor();
            // The interfaces are fetched while connected, so each call below fails only on the
            // connection.
            var targets = sensor.GetInterface<ISsiTargets>();
            var measurement = sensor.GetInterface<ISsiMeasurement>();
            var measurePoints = sensor.GetInterface<ISsiMeasurePoints>();
            var aiming = sensor.GetInterface<ISsiTargetAimingBeta>();
            var scanning = sensor.GetInterface<ISsiTargetIdScanning>();
            TestDriver.Disconnect(sensor);

            // Every listed call throws NotConnectedException once the sensor is disconnected.
            Assert.Throws<NotConnectedException>(() => targets.GetTarget());
            Assert.Throws<NotConnectedException>(() => measurement.Measure(new MeasurementSettings(MeasurementType.Angles, new IMeasurementParameter[0])));
            Assert.Throws<NotConnectedException>(() => measurePoints.Measure(new IMeasurementParameter[0]));
            Assert.Throws<NotConnectedException>(() => aiming.GetTargetAimingParameter(TargetAimingParameterType.KnobSpeed));
            Assert.Throws<NotConnectedException>(() => scanning.ScanTargetId());
        }
    }
}
