/*
 * Runs calibrations and reads correction values on a connected sensor through the driver's
 * interfaces, checking them against errors the tests set in the instrument through native calls.
 * SetTrueError and standin_moveTarget change the instrument before a run. StepEvents counts
 * CalibrationStepChanged events so that a run can be checked to report every listed step. Results
 * come from the last step and held errors from ISsiCorrectionValues, so a test can compare the
 * error that was set, the one the run found and the one the sensor now holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.Interfaces.Vision.Calibration;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Tests
{
    public class CalibrationTests
    {
        /// <summary>
        /// Sets one instrument error, given by its integer type, to the values a and b.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_setInstrumentError(IntPtr sensor, int type, double a, double b);

        /// <summary>
        /// Moves the target to the given horizontal angle, vertical angle and distance.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_moveTarget(IntPtr sensor, double hz, double v, double distance);

        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own
        /// ConnectedSensor call.
        /// </summary>
        private readonly ISensor _sensor = TestDriver.ConnectedSensor();

        /// <summary>
        /// An unlisted type makes this throw NotSupportedException, as
        /// AnUnlistedCalibrationTypeIsNotSupported checks.
        /// </summary>
        private CalibrationContainer Calibration(CalibrationType type) => _sensor.GetInterface<ISsiCalibration>().GetCalibration(type);

        private ISsiCorrectionValues Corrections => _sensor.GetInterface<ISsiCorrectionValues>();

        /// <summary>
        /// The error type crosses as its integer value; b defaults to 0 for errors with a single
        /// value, such as the trunnion axis error.
        /// </summary>
        private void SetTrueError(CorrectionValueTypeProxy type, double a, double b = 0) => standin_setInstrumentError(TestDriver.Native(_sensor), (int)type, a, b);

        /// <summary>Collects the step changes of a calibration; the events may come on another thread.</summary>
        private sealed class StepEvents
        {
            private readonly List<ICalibrationStep> _steps = new List<ICalibrationStep>();
            private readonly int _expected;
            /// <summary>
            /// Set once the expected number of events has arrived, so Wait blocks instead of
            /// polling.
            /// </summary>
            private readonly ManualResetEventSlim _done = new ManualResetEventSlim();

            public StepEvents(CalibrationContainer calibration, int expected)
            {
                _expected = expected;
                calibration.CalibrationStepChanged += (sender, e) =>
                {
                    // Events may arrive on another thread while Wait copies the list, so both
                    // sides lock the same list.
                    lock (_steps)
                    {
                        _steps.Add(e.Step);
                        // With expected at 3, the third event sets the signal; later events are
                        // still collected, and further Set calls change nothing.
                        if (_steps.Count >= _expected) _done.Set();
                    }
                };
            }

            public List<ICalibrationStep> Wait()
            {
                // Fails the test if fewer than the expected events arrive within five seconds; the
                // copy taken under the lock cannot change afterwards.
                Assert.True(_done.Wait(TimeSpan.FromSeconds(5)), "step events");
                lock (_steps) return _steps.ToList();
            }
        }

        /// <summary>
        /// The cast expects the last step to carry results; if it is no ICalibrationStepResult, it
        /// throws InvalidCastException.
        /// </summary>
        private static List<ICalibrationResult> LastResults(CalibrationContainer calibration) =>
            ((ICalibrationStepResult)calibration.Steps.Last()).Results.ToList();

        [Fact]
        public void CollimationCalibrationFindsTheInstrumentsError()
        {
            var calibration = Calibration(CalibrationTypeTotalStation.CollimationError);
            Assert.IsAssignableFrom<CollimationErrorCalibration>(calibration);
            // Assert.Equal compares the sequences element by element, so the requirements must be
            // listed in this order.
            Assert.Equal(new[] { CalibrationRequirementTypeTotalstation.SlopeDistance, CalibrationRequirementTypeTotalstation.VerticalAngle },
                calibration.ListSupportedCalibrationRequirementTypes());
            var distance = Assert.IsType<CalibrationRequirementSlopeDistance>(calibration.GetCalibrationRequirement(CalibrationRequirementTypeTotalstation.SlopeDistance));
            Assert.True(distance.SlopeDistanceMin < 25 && 25 < distance.SlopeDistanceMax);
            // The two-argument call with null must give the same kind of requirement as the
            // one-argument call.
            var angle = Assert.IsType<CalibrationRequirementVerticalAngle>(calibration.GetCalibrationRequirement(CalibrationRequirementTypeTotalstation.VerticalAngle, null));
            Assert.True(angle.VerticalAngleMin < 1.55 && 1.55 < angle.VerticalAngleMax);

            // Sets 0.00031 horizontal and -0.00017 vertical; the run must find both and store them
            // as the held optical collimation error.
            SetTrueError(CorrectionValueTypeProxy.CollimationError, 0.00031, -0.00017);
            var steps = calibration.Steps.ToList();
            // Hooked before RunCalibrationBlocking, so no step event raised during the run is
            // missed.
            var events = new StepEvents(calibration, steps.Count);
            calibration.RunCalibrationBlocking(null);

            Assert.Equal(steps.Count, events.Wait().Count);
            var result = Assert.IsType<CalibrationResultCollimationError>(Assert.Single(LastResults(calibration)));
            // Assert.Equal on doubles without a precision is exact, so the found value must match
            // the value that was set.
            Assert.Equal(0.00031, result.HorizontalAngle);
            Assert.Equal(-0.00017, result.VerticalAngle);
            var error = Corrections.GetError<IOpticalCollimationError>();
            Assert.Equal(0.00031, error.HorizontalAngle);
            Assert.Equal(-0.00017, error.VerticalAngle);
        }

        [Fact]
        public void CorrectionValuesReportTheInstrumentsErrors()
        {
            var corrections = Corrections;
            Assert.True(corrections.IsSupported<IOpticalCollimationError>());
            Assert.True(corrections.IsSupported<ITrackerCollimationError>());
            Assert.True(corrections.IsSupported<IGreenHighPowerLaserCollimationError>());
            Assert.True(corrections.IsSupported<ITrunnionAxisError>());
            Assert.True(corrections.IsSupported<ITiltOffset>());

            // With no error set, these are the sensor's starting values; later tests rely on them,
            // such as 0.00007 for the trunnion axis.
            Assert.Equal(0.0001, corrections.GetError<IOpticalCollimationError>().HorizontalAngle);
            Assert.Equal(-0.00015, corrections.GetError<IGreenHighPowerLaserCollimationError>().VerticalAngle);
            Assert.Equal(0.00007, corrections.GetError<ITrunnionAxisError>().Angle);
            var tiltOffset = corrections.GetError<ITiltOffset>();
            Assert.Equal(0.00002, tiltOffset.Trunnion);
            Assert.Equal(-0.00001, tiltOffset.Sighting);
            // The tracker's collimation error is held only once an autolock calibration has run.
            Assert.Null(corrections.GetError<ITrackerCollimationError>());
        }

        [Theory]
        [InlineData(CalibrationType.AutoFocus, typeof(AutoFocusCalibration))]
        [InlineData(CalibrationType.AutolockReset, typeof(AutolockCalibrationReset))]
        [InlineData(CalibrationType.CameraAutomatic, typeof(CameraCalibrationAutomatic))]
        [InlineData(CalibrationType.CameraReset, typeof(CameraCalibrationReset))]
        [InlineData(CalibrationType.Laser, typeof(LaserCalibration))]
        [InlineData(CalibrationType.LaserFocus, typeof(LaserFocusCalibration))]
        [InlineData(CalibrationTypeTotalStation.AutolockAutomatic, typeof(AutolockCalibrationAutomatic))]
        [InlineData(CalibrationTypeTotalStation.Autolock, typeof(AutolockCalibration))]
        [InlineData(CalibrationTypeTotalStation.CollimationError, typeof(CollimationErrorCalibration))]
        [InlineData(CalibrationTypeTotalStation.TrunnionAxisError, typeof(TrunnionAxisErrorCalibration))]
        [InlineData(CalibrationTypeTotalStation.CollimationAndTrunnionAxisError, typeof(CollimationAndTrunnionAxisErrorCalibration))]
        [InlineData(CalibrationTypeTotalStation.Compensator, typeof(CompensatorCalibration))]
        [InlineData(CalibrationTypeTotalStation.GreenHighPowerLaser, typeof(GreenHighPowerLaserCalibration))]
        [InlineData(CalibrationTypeTotalStation.FieldCalibrationAutomatic, typeof(FieldCalibrationAutomatic))]
        [InlineData(CalibrationTypeTotalStation.SystemCalibrationReport, typeof(SystemCalibrationReport))]
        public void EachListedCalibrationIsHandedOutAsItsKind(CalibrationType type, Type kind)
        {
            // A type the sensor hands out but does not list fails here.
            Assert.Contains(type, _sensor.GetInterface<ISsiCalibration>().ListSupportedCalibrationTypes());
            var calibration = Calibration(type);
            Assert.IsAssignableFrom(kind, calibration);
            foreach (var requirementType in calibration.ListSupportedCalibrationRequirementTypes())
            {
                Assert.NotNull(calibration.GetCalibrationRequirement(requirementType));
            }
            // IgnoreWarning is created only when listed, so a run that would stop on a warning
            // still goes on; other parameter types are left out.
            var parameters = calibration.ListSupportedParameterTypes()
                .Where(p => p == CalibrationParameterType.IgnoreWarning).Select(calibration.CreateParameter).ToList();
            var steps = calibration.Steps.ToList();
            Assert.NotEmpty(steps);
            var events = new StepEvents(calibration, steps.Count);
            if (type == CalibrationTypeTotalStation.TrunnionAxisError)
            {
                // It needs a steep sight; the instrument's target stands near the horizon.
                standin_moveTarget(TestDriver.Native(_sensor), 0.5, 0.9, 60);
            }

            calibration.RunCalibrationBlocking(parameters);
            // Each step read before the run must raise one change event.
            Assert.Equal(steps.Count, events.Wait().Count);
        }

        [Fact]
        public void AnUnlistedCalibrationTypeIsNotSupported()
        {
            // An integer cast to CalibrationType that the sensor does not list must throw rather
            // than return a calibration.
            Assert.Throws<NotSupportedException>(() => Calibration((CalibrationType)99));
        }

        [Fact]
        public void ParametersAndRequirementsTheCalibrationLacksAreRefused()
        {
            // Refusals differ: an unlisted parameter gives ArgumentException here, while
            // ReportFilePath on the laser calibration gives NotSupportedException.
            Assert.Throws<ArgumentException>(() => Calibration(CalibrationTypeTotalStation.CollimationError).CreateParameter(CalibrationParameterType.IgnoreWarning));
            Assert.Throws<NotSupportedException>(() => Calibration(CalibrationType.Laser).CreateParameter(CalibrationParameterType.ReportFilePath));
            Assert.Throws<ArgumentException>(() => Calibration(CalibrationTypeTotalStation.Compensator).GetCalibrationRequirement(CalibrationRequirementTypeTotalstation.SlopeDistance));
            // Listed by the map but not by this calibration: the instrument refuses it.
            var autolock = Calibration(CalibrationTypeTotalStation.AutolockAutomatic);
            Assert.Equal(new[] { CalibrationRequirementTypeTotalstation.SlopeDistance }, autolock.ListSupportedCalibrationRequirementTypes());
            Assert.Throws<ArgumentException>(() => autolock.GetCalibrationRequirement(CalibrationRequirementTypeTotalstation.VerticalAngle));
            // A parameter that no calibration created cannot be passed on.
            Assert.Throws<ArgumentException>(() => autolock.RunCalibrationBlocking(new[] { new ForeignParameter() }));
        }

        /// <summary>
        /// Implements the parameter interface without coming from any CreateParameter, so a run
        /// must refuse it.
        /// </summary>
        private sealed class ForeignParameter : ICalibrationParameter
        {
        }

        [Fact]
        public void AnUnmetRequirementStopsTheRunAndKeepsTheHeldError()
        {
            SetTrueError(CorrectionValueTypeProxy.TrunnionAxisError, 0.0004);
            var calibration = Calibration(CalibrationTypeTotalStation.TrunnionAxisError);
            // The target stands near the horizon, so the requirement is unmet and the run throws
            // before finding anything.
            Assert.Throws<InvalidOperationException>(() => calibration.RunCalibrationBlocking(null));
            // The last step holds no results, and the held angle stays at the starting 0.00007
            // rather than the 0.0004 that was set.
            Assert.Empty(LastResults(calibration));
            Assert.Equal(0.00007, Corrections.GetError<ITrunnionAxisError>().Angle);

            standin_moveTarget(TestDriver.Native(_sensor), 0.5, 0.9, 60);
            // After the target moves to a steep sight, the same calibration object runs again,
            // finds 0.0004 and stores it as the held error.
            calibration.RunCalibrationBlocking(null);
            Assert.Equal(0.0004, Assert.IsType<CalibrationResultTrunnionAxisError>(Assert.Single(LastResults(calibration))).Angle);
            Assert.Equal(0.0004, Corrections.GetError<ITrunnionAxisError>().Angle);
        }

        [Fact]
        public void AWarningStopsTheRunUnlessIgnored()
        {
            SetTrueError(CorrectionValueTypeProxy.TrackerCollimationError, 0.002, 0.0001);
            var calibration = Calibration(CalibrationTypeTotalStation.AutolockAutomatic);
            // With no IgnoreWarning, the warning for the 0.002 horizontal error stops the run;
            // Assert.Throws<Exception> needs exactly the base Exception type.
            Assert.Throws<Exception>(() => calibration.RunCalibrationBlocking(new ICalibrationParameter[0]));
            // The stopped run stores nothing, so the tracker error stays absent.
            Assert.Null(Corrections.GetError<ITrackerCollimationError>());

            // The same run with IgnoreWarning completes and stores 0.002 as the held tracker
            // error.
            calibration.RunCalibrationBlocking(new[] { calibration.CreateParameter(CalibrationParameterType.IgnoreWarning) });
            var result = Assert.IsType<CalibrationResultCollimationError>(Assert.Single(LastResults(calibration)));
            Assert.Equal(0.002, result.HorizontalAngle);
            Assert.Equal(0.002, Corrections.GetError<ITrackerCollimationError>().HorizontalAngle);

            // The reset leaves the instrument without a tracker collimation error.
            Calibration(CalibrationType.AutolockReset).RunCalibrationBlocking(null);
            Assert.Null(Corrections.GetError<ITrackerCollimationError>());
        }

        [Fact]
        public void AnAsynchronousRunCompletesWithItsResults()
        {
            SetTrueError(CorrectionValueTypeProxy.CollimationError, 0.0002, 0.0003);
            SetTrueError(CorrectionValueTypeProxy.TrunnionAxisError, -0.0005);
            var calibration = Calibration(CalibrationTypeTotalStation.FieldCalibrationAutomatic);
            var events = new StepEvents(calibration, calibration.Steps.Count());
            // EndRunCalibration takes the handle that BeginRunCalibration returned and returns
            // once the run has finished.
            calibration.EndRunCalibration(calibration.BeginRunCalibration(null, null, null));

            // The last step event must carry both results of the field calibration: a trunnion
            // angle of -0.0005 and a vertical collimation of 0.0003.
            var step = (ICalibrationStepResult)events.Wait().Last();
            Assert.Equal(-0.0005, step.Results.OfType<CalibrationResultTrunnionAxisError>().Single().Angle);
            Assert.Equal(0.0003, step.Results.OfType<CalibrationResultCollimationError>().Single().VerticalAngle);
            Assert.Equal(-0.0005, Corrections.GetError<ITrunnionAxisError>().Angle);

            var failing = Calibration(CalibrationTypeTotalStation.TrunnionAxisError);
            var run = failing.BeginRunCalibration(null, null, null);
            // The unmet requirement of the trunnion run surfaces from EndRunCalibration, not from
            // BeginRunCalibration.
            Assert.Throws<InvalidOperationException>(() => failing.EndRunCalibration(run));
        }

        [Fact]
        public void TheSystemReportGivesTheHeldErrors()
        {
            var report = Calibration(CalibrationTypeTotalStation.SystemCalibrationReport);
            Assert.Equal(new[] { CalibrationParameterType.IgnoreWarning, CalibrationParameterType.ReportFilePath }, report.ListSupportedParameterTypes());
            // A GUID in the file name keeps separate runs from sharing one report file.
            var path = Path.Combine(Path.GetTempPath(), "ssi-calibration-report-" + Guid.NewGuid() + ".txt");
            var filePath = (ICalibrationParameterReportFilePath)report.CreateParameter(CalibrationParameterType.ReportFilePath);
            filePath.FilePath = path;

            report.RunCalibrationBlocking(new ICalibrationParameter[] { filePath });

            var results = LastResults(report);
            Assert.Equal(0.0001, results.OfType<CalibrationResultCollimationError>().Single().HorizontalAngle);
            Assert.Equal(0.00007, results.OfType<CalibrationResultTrunnionAxisError>().Single().Angle);
            // 0.00025 is the green laser's horizontal error;
            // CorrectionValuesReportTheInstrumentsErrors checks only its vertical value of
            // -0.00015.
            Assert.Equal(0.00025, results.OfType<CalibrationResultGreenHighPowerLaserCollimationError>().Single().HorizontalAngle);
            Assert.True(File.Exists(path));
            // Reached only when every assertion above passes; a failure leaves the file in the
            // temp folder.
            File.Delete(path);
        }

        [Fact]
        public void AnErrorKindOutsideTheInstrumentsIsNotSupported()
        {
            Assert.False(Corrections.IsSupported<IInstrumentError>());
            // Unlike the unset tracker error, which reads as null, an unsupported error kind
            // throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => Corrections.GetError<IInstrumentError>());
        }
    }
}
