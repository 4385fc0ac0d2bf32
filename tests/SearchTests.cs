/*
 * Exercises the total station's search, multi-target search and tracking features through the
 * sensor's interfaces, against a native library whose targets the tests place directly with the
 * imported functions. Each test takes its own connected sensor and places one or more targets. It
 * attaches event collectors before starting an operation, then checks both the events raised and
 * where the instrument ended up pointing. Search parameters come from the feature's
 * CreateParameter; ForeignSearchParameter shows that an ISearchParameter made anywhere else is
 * refused. The helpers compare angles and distances within an absolute tolerance, and read a
 * parameter back from the instrument to prove that a value made the round trip.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Absolute tolerance for xUnit's Assert.Equal(double, double, double) overload, so values
        /// that passed through native code may differ in their last bits and still match.
        /// </summary>
        private const double Tolerance = 1e-9;
        /// <summary>
        /// Shared vertical angle for placed targets, reused so that a window's vertical setting and
        /// the expected angles refer to the same number.
        /// </summary>
        private const double TargetV = 1.56;

        /// <summary>
        /// Places the native library's first target at a horizontal angle, vertical angle (radians,
        /// as the π-based expectations show) and slope distance; calling it again moves that
        /// target, which the tracking tests rely on.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_moveTarget(IntPtr sensor, double hz, double v, double distance);

        /// <summary>
        /// Adds a further target next to the one set by standin_moveTarget, so a multi-target
        /// search has several candidates to choose between.
        /// </summary>
        [DllImport("BrimetoSsiNative")]
        private static extern void standin_addTarget(IntPtr sensor, double hz, double v, double distance);

        /// <summary>
        /// Implements ISearchParameter with nothing behind it, so it represents a parameter the
        /// search did not create and must refuse.
        /// </summary>
        private class ForeignSearchParameter : ISearchParameter { }

        /// <summary>
        /// Reads the idle angles at the moment of the call, so after a search it shows where the
        /// instrument now points; both angles must match within Tolerance.
        /// </summary>
        private static void AssertAngles(ISensor sensor, double hz, double v)
        {
            var angles = sensor.GetInterface<ISsiIdleAngles>().GetIdleAngles();
            Assert.Equal(hz, angles.HorizontalAngle, Tolerance);
            Assert.Equal(v, angles.VerticalAngle, Tolerance);
        }

        /// <summary>The angles and the distance of the observations of one target.</summary>
        private static void AssertObservations(IObservationContainer container, double hz, double v, double distance)
        {
            // Single throws unless the container holds exactly one angle observation, and likewise
            // exactly one distance observation below, so an extra or missing observation fails the
            // test.
            var angles = container.Observations.OfType<AngleObservation>().Single().Angles;
            Assert.Equal(hz, angles.HorizontalAngle, Tolerance);
            Assert.Equal(v, angles.VerticalAngle, Tolerance);
            Assert.Equal(distance, container.Observations.OfType<DistanceObservation>().Single().SlopeDistance, Tolerance);
        }

        /// <summary>Reads the parameter back from the instrument.</summary>
        private static T Reloaded<T>(T parameter)
        {
            ((IProxyObjectHolder<ISearchParameterProxy>)parameter).UpdateFromProxy();
            // Returns the instance it was given, so a caller can read a property straight off the
            // call; the cast above throws InvalidCastException for a parameter that is not held by
            // a proxy.
            return parameter;
        }

        // SsiSearch

        [Fact]
        public void SearchFindsTheTargetWithinTheWindowAndTurnsOntoIt()
        {
            var sensor = TestDriver.ConnectedSensor();
            var search = sensor.GetInterface<ISsiSearch>();
            var states = new Events<SearchStateChangedEventArgs>();
            // The handler is attached before Search, so the Searching event raised at the start
            // cannot be missed.
            search.SearchStateChanged += states.Add;
            standin_moveTarget(TestDriver.Native(sensor), 0.5, TargetV, 25.0);

            // HorizontalAngle 1.2 and VerticalAngle 0.2 find a target at horizontal 0.5 and
            // vertical TargetV; the theory below keeps 1.2 and changes one value at a time against
            // this baseline.
            var window = (SearchParameterRelativeAngles)search.CreateParameter(SearchParameterType.RelativeAngles);
            window.HorizontalAngle = 1.2;
            window.VerticalAngle = 0.2;
            search.Search(window);

            // Exactly two state changes are expected, Searching at the start and NotSearching at
            // the end, and the property afterwards agrees with the last event.
            Assert.Equal(new[] { SearchState.Searching, SearchState.NotSearching }, states.Wait(2).Select(e => e.SearchState));
            Assert.Equal(SearchState.NotSearching, search.SearchState);
            // The instrument turned onto the target, so its idle angles now equal the target's.
            AssertAngles(sensor, 0.5, TargetV);
        }

        /// <summary>Each value narrows the instrument's window so that it misses a target its initial value finds.</summary>
        [Theory]
        [InlineData(SearchParameterType.RelativeAngles, 0.02, 0.5)]
        [InlineData(SearchParameterType.HorizontalAngle, 0.8, 0.5)]
        [InlineData(SearchParameterType.LineOfSight, 20.0, 0.01)]
        public void TheParametersValueReachesTheSearch(SearchParameterType type, double value, double targetHz)
        {
            var sensor = TestDriver.ConnectedSensor();
            var search = sensor.GetInterface<ISsiSearch>();
            // Each row places the target where the initial value would find it; for LineOfSight
            // the target is 25 away, beyond the value 20 but within the initial 300 asserted in
            // the next test.
            standin_moveTarget(TestDriver.Native(sensor), targetHz, TargetV, 25.0);
            var parameter = search.CreateParameter(type);
            // Only the field the row is about is set; a type matching no case would search with
            // its initial values. SearchParameterLineOfSightBase matches derived line-of-sight
            // classes too.
            switch (parameter)
            {
                case SearchParameterRelativeAngles p:
                    p.HorizontalAngle = 1.2;
                    p.VerticalAngle = value;
                    break;
                case SearchParameterHorizontalAngle p:
                    p.HorizontalAngle = value;
                    break;
                case SearchParameterLineOfSightBase p:
                    p.LineOfSight = value;
                    break;
            }

            search.Search(parameter);

            // A search that misses leaves the instrument unmoved, so it still points at 0 and π/2
            // rather than at the target.
            AssertAngles(sensor, 0.0, Math.PI / 2);
        }

        [Fact]
        public void EveryParameterKindIsCreatedWithTheInstrumentsValues()
        {
            var search = TestDriver.ConnectedSensor().GetInterface<ISsiSearch>();
            var types = search.ListSupportedParameterTypes().ToList();
            // Distinct collapses enum names that share a value, so each value is expected once;
            // the single search must support every distinct value, in any order.
            Assert.Equal(Enum.GetValues(typeof(SearchParameterType)).Cast<SearchParameterType>().Distinct().OrderBy(t => t), types.OrderBy(t => t));

            // Initial values as the instrument reports them: the absolute window runs from 0 to π
            // at vertical π/2, and the relative window below spans 0 to 2π horizontally and 0 to π
            // vertically.
            var absolute = (SearchParameterAbsoluteAngles)search.CreateParameter(SearchParameterType.AbsoluteAngles);
            Assert.Equal(new[] { 0.0, Math.PI, Math.PI / 2 }, new[] { absolute.HorizontalStartAngle, absolute.HorizontalStopAngle, absolute.VerticalAngle });
            var horizontal = (SearchParameterHorizontalAngle)search.CreateParameter(SearchParameterType.HorizontalAngle);
            Assert.Equal(new[] { 0.0, 2 * Math.PI, Math.PI / 2 }, new[] { horizontal.HorizontalAngleMinimum, horizontal.HorizontalAngleMaximum, horizontal.HorizontalAngle });
            var relative = (SearchParameterRelativeAngles)search.CreateParameter(SearchParameterType.RelativeAngles);
            Assert.Equal(new[] { 0.0, 2 * Math.PI, 0.0, Math.PI }, new[] { relative.HorizontalAngleMinimum, relative.HorizontalAngleMaximum, relative.VerticalAngleMinimum, relative.VerticalAngleMaximum });
            // LineOfSight starts at 300, which is why a target 25 away is within reach until the
            // value is lowered to 20.
            Assert.Equal(300.0, ((SearchParameterLineOfSightBase)search.CreateParameter(SearchParameterType.LineOfSight)).LineOfSight);
            var mode = (SearchParameterMode)search.CreateParameter(SearchParameterType.Mode);
            // The supported modes must come in this order; Download, used in the next test, is not
            // among them.
            Assert.Equal(new[] { SearchMode.Coarse, SearchMode.CoarseAndFine, SearchMode.TargetByTarget }, mode.SupportedModes);
            Assert.Equal(SearchMode.CoarseAndFine, mode.Mode);
            Assert.Equal(SearchView.WideAndSmallView, ((SearchParameterView)search.CreateParameter(SearchParameterType.View)).View);
            Assert.Equal(TargetMode.Prism, ((SearchParameterTargetMode)search.CreateParameter(SearchParameterType.TargetMode)).TargetMode);
        }

        [Fact]
        public void ParameterValuesReachTheInstrumentThroughTheMappingTables()
        {
            var search = TestDriver.ConnectedSensor().GetInterface<ISsiSearch>();
            var mode = (SearchParameterMode)search.CreateParameter(SearchParameterType.Mode);
            // Each value is written, then read back through Reloaded, so it survives only if the
            // mapping to the native value and back agrees in both directions.
            foreach (var value in mode.SupportedModes)
            {
                mode.Mode = value;
                Assert.Equal(value, Reloaded(mode).Mode);
            }
            var view = (SearchParameterView)search.CreateParameter(SearchParameterType.View);
            // View and TargetMode are checked for every enum value, not just for a supported list.
            foreach (SearchView value in Enum.GetValues(typeof(SearchView)))
            {
                view.View = value;
                Assert.Equal(value, Reloaded(view).View);
            }
            var targetMode = (SearchParameterTargetMode)search.CreateParameter(SearchParameterType.TargetMode);
            foreach (TargetMode value in Enum.GetValues(typeof(TargetMode)))
            {
                targetMode.TargetMode = value;
                Assert.Equal(value, Reloaded(targetMode).TargetMode);
            }
            var absolute = (SearchParameterAbsoluteAngles)search.CreateParameter(SearchParameterType.AbsoluteAngles);
            absolute.HorizontalStartAngle = 0.1;
            absolute.HorizontalStopAngle = 0.2;
            absolute.VerticalAngle = 0.3;
            // Reloaded returns the same object, so the array below holds the values read back for
            // the absolute window.
            Reloaded(absolute);
            Assert.Equal(new[] { 0.1, 0.2, 0.3 }, new[] { absolute.HorizontalStartAngle, absolute.HorizontalStopAngle, absolute.VerticalAngle });

            // A mode the instrument does not support is refused by it.
            Assert.Throws<ArgumentException>(() => mode.Mode = SearchMode.Download);
        }

        [Fact]
        public void CancelSearchReachesTheInstrument()
        {
            var search = TestDriver.ConnectedSensor().GetInterface<ISsiSearch>();
            var states = new Events<SearchStateChangedEventArgs>();
            search.SearchStateChanged += states.Add;

            // Cancelling with no search running still reaches the instrument and raises exactly
            // one NotSearching event.
            search.CancelSearch();

            Assert.Equal(SearchState.NotSearching, states.Wait(1).Single().SearchState);
        }

        [Theory]
        [InlineData(TargetType.Prism, true, true)]
        [InlineData(TargetType.ReflectiveFoilSticker, true, false)]
        public void TargetSupportFollowsTheTargetKind(TargetType type, bool searchable, bool trackable)
        {
            var sensor = TestDriver.ConnectedSensor();
            var target = sensor.GetInterface<ISsiTargets>().CreateTarget(type);

            Assert.Equal(searchable, sensor.GetInterface<ISsiSearch>().IsTargetSupported(target));
            var tracking = sensor.GetInterface<ISsiTracking>();
            // The sticker is searchable but not trackable, with or without TenHz, while TwentyHz
            // is refused for both kinds, matching the modes the tracking test lists.
            Assert.Equal(trackable, tracking.IsTargetSupported(target));
            Assert.Equal(trackable, tracking.IsTargetSupported(target, TrackingMode.TenHz));
            Assert.False(tracking.IsTargetSupported(target, TrackingMode.TwentyHz));
        }

        [Fact]
        public void ForeignOrMissingArgumentsAreRefused()
        {
            var sensor = TestDriver.ConnectedSensor();
            var search = sensor.GetInterface<ISsiSearch>();
            var multi = sensor.GetInterface<ISsiMultiTargetSearch>();
            var tracking = sensor.GetInterface<ISsiTracking>();

            // xUnit's Assert.Throws matches the exact exception type, so a null parameter must
            // raise ArgumentNullException, while a foreign one raises plain ArgumentException.
            Assert.Throws<ArgumentNullException>(() => search.Search(null));
            Assert.Throws<ArgumentException>(() => search.Search(new ForeignSearchParameter()));
            Assert.Throws<ArgumentNullException>(() => search.IsTargetSupported(null));
            Assert.Throws<ArgumentNullException>(() => multi.Search(null));
            // One foreign entry is enough to refuse the whole array, even though the View
            // parameter in it is valid.
            Assert.Throws<ArgumentException>(() => multi.Search(new ISearchParameter[] { multi.CreateParameter(SearchParameterType.View), new ForeignSearchParameter() }));
            Assert.Throws<ArgumentNullException>(() => tracking.IsTargetSupported(null));
            // With a mode given, a null target raises plain ArgumentException rather than
            // ArgumentNullException.
            Assert.Throws<ArgumentException>(() => tracking.IsTargetSupported(null, TrackingMode.Normal));
        }

        [Fact]
        public void FeaturesOfADisconnectedSensorThrowNotConnected()
        {
            var sensor = TestDriver.ConnectedSensor();
            var search = sensor.GetInterface<ISsiSearch>();
            var multi = sensor.GetInterface<ISsiMultiTargetSearch>();
            var tracking = sensor.GetInterface<ISsiTracking>();
            // The parameter is created while connected, so Search below fails because of the
            // connection and not because of its argument.
            var parameter = search.CreateParameter(SearchParameterType.View);
            TestDriver.Disconnect(sensor);

            Assert.Throws<NotConnectedException>(() => search.ListSupportedParameterTypes());
            Assert.Throws<NotConnectedException>(() => search.CreateParameter(SearchParameterType.View));
            // Null arguments give NotConnectedException too, so the connection is checked before
            // the arguments.
            Assert.Throws<NotConnectedException>(() => search.IsTargetSupported(null));
            Assert.Throws<NotConnectedException>(() => search.Search(parameter));
            Assert.Throws<NotConnectedException>(() => search.CancelSearch());
            Assert.Throws<NotConnectedException>(() => multi.ListSupportedParameterTypes());
            Assert.Throws<NotConnectedException>(() => multi.CreateParameter(SearchParameterType.View));
            Assert.Throws<NotConnectedException>(() => multi.Search(new[] { parameter }));
            Assert.Throws<NotConnectedException>(() => multi.CancelSearch());
            Assert.Throws<NotConnectedException>(() => tracking.ListSupportedTrackingModes());
            Assert.Throws<NotConnectedException>(() => tracking.IsTargetSupported(null));
            Assert.Throws<NotConnectedException>(() => tracking.IsTargetSupported(null, TrackingMode.Normal));
            Assert.Throws<NotConnectedException>(() => tracking.StartTracking());
            Assert.Throws<NotConnectedException>(() => tracking.StartTracking(TrackingMode.Normal));
            Assert.Throws<NotConnectedException>(() => tracking.StopTracking());
        }

        // SsiMultiTargetSearch

        [Fact]
        public void MultiTargetSearchReportsEachTargetWithinTheWindow()
        {
            var sensor = TestDriver.ConnectedSensor();
            var native = TestDriver.Native(sensor);
            // Four targets: (0.5, TargetV, 25), (0.2, 1.52, 30), (1.5, TargetV, 40) and (0.3, 1.2,
            // 10). The window runs horizontally from 0 to 1 at vertical TargetV, so 1.5 lies
            // outside it; of the other three, only the two whose vertical angle is close to
            // TargetV are expected.
            standin_moveTarget(native, 0.5, TargetV, 25.0);
            standin_addTarget(native, 0.2, 1.52, 30.0);
            standin_addTarget(native, 1.5, TargetV, 40.0);
            standin_addTarget(native, 0.3, 1.2, 10.0);
            var search = sensor.GetInterface<ISsiMultiTargetSearch>();
            var states = new Events<SearchStateChangedEventArgs>();
            var progress = new Events<SearchProgressEventArgs>();
            var observations = new Events<SearchObservationsEventArgs>();
            search.SearchStateChanged += states.Add;
            search.NewSearchProgress += progress.Add;
            search.NewSearchObservations += observations.Add;

            var window = (SearchParameterAbsoluteAngles)search.CreateParameter(SearchParameterType.AbsoluteAngles);
            window.HorizontalStartAngle = 0.0;
            window.HorizontalStopAngle = 1.0;
            window.VerticalAngle = TargetV;
            var mode = (SearchParameterMode)search.CreateParameter(SearchParameterType.Mode);
            mode.Mode = SearchMode.TargetByTarget;
            var view = (SearchParameterView)search.CreateParameter(SearchParameterType.View);
            view.View = SearchView.WideAndSmallView;
            search.Search(new ISearchParameter[] { window, view, mode });

            Assert.Equal(new[] { SearchState.Searching, SearchState.NotSearching }, states.Wait(2).Select(e => e.SearchState));
            Assert.Equal(new[] { 20, 50, 100 }, progress.Wait(3).Select(e => e.Progress));
            // The two targets arrive in increasing horizontal angle, 0.2 before 0.5, not in the
            // order they were placed; the progress before them steps 20, 50, 100.
            var found = observations.Wait(2);
            Assert.Equal(2, found.Count);
            AssertObservations(found[0].Observations, 0.2, 1.52, 30.0);
            AssertObservations(found[1].Observations, 0.5, TargetV, 25.0);
        }

        [Fact]
        public void MultiTargetSearchListsItsOwnParameterTypes()
        {
            var search = TestDriver.ConnectedSensor().GetInterface<ISsiMultiTargetSearch>();

            var types = search.ListSupportedParameterTypes().ToList();

            // The multi-target search keeps its own list: LineOfSight is missing from it, and
            // CreateParameter refuses that type.
            Assert.DoesNotContain(SearchParameterType.LineOfSight, types);
            // IsAssignableFrom also accepts derived classes, so only the kind of parameter
            // returned for these two types is checked.
            Assert.IsAssignableFrom<SearchParameterHorizontalAngle>(search.CreateParameter(SearchParameterType.RelativeHorizontalAngle));
            Assert.IsAssignableFrom<SearchParameterTargetMode>(search.CreateParameter(SearchParameterType.TargetType));
            Assert.Throws<ArgumentException>(() => search.CreateParameter(SearchParameterType.LineOfSight));
        }

        // Tracking

        [Fact]
        public void TrackingFollowsTheTargetUntilStopped()
        {
            var sensor = TestDriver.ConnectedSensor();
            var native = TestDriver.Native(sensor);
            standin_moveTarget(native, 0.5, TargetV, 25.0);
            var tracking = sensor.GetInterface<ISsiTracking>();
            var states = new Events<TrackingStateChangedEventArgs>();
            var observations = new Events<TrackingObservationsEventArgs>();
            tracking.TrackingStateChanged += states.Add;
            tracking.NewTrackingObservations += observations.Add;
            // Only Normal and TenHz are listed, which is why TwentyHz is refused when starting and
            // by IsTargetSupported.
            Assert.Equal(new[] { TrackingMode.Normal, TrackingMode.TenHz }, tracking.ListSupportedTrackingModes());

            tracking.StartTracking(TrackingMode.TenHz);
            // StartTracking has already reached Tracking when it returns.
            Assert.Equal(TrackingState.Tracking, tracking.TrackingState);
            // Moving the target while tracking yields a second observation at the new position
            // before StopTracking.
            standin_moveTarget(native, 0.7, 1.5, 40.0);
            tracking.StopTracking();

            // A stop requested by the caller passes through Stopping before NotTracking.
            Assert.Equal(new[] { TrackingState.Starting, TrackingState.Tracking, TrackingState.Stopping, TrackingState.NotTracking },
                states.Wait(4).Select(e => e.TrackingState));
            var tracked = observations.Wait(2);
            Assert.Equal(2, tracked.Count);
            // Regular tracking observations carry no exception.
            Assert.All(tracked, e => Assert.Null(e.Exception));
            AssertObservations(tracked[0].Observations, 0.5, TargetV, 25.0);
            AssertObservations(tracked[1].Observations, 0.7, 1.5, 40.0);
            Assert.Equal(TrackingState.NotTracking, tracking.TrackingState);
        }

        [Fact]
        public void TrackingEndsWhenTheTargetIsLostOrOutOfReach()
        {
            var sensor = TestDriver.ConnectedSensor();
            var tracking = sensor.GetInterface<ISsiTracking>();
            var states = new Events<TrackingStateChangedEventArgs>();
            var observations = new Events<TrackingObservationsEventArgs>();
            tracking.TrackingStateChanged += states.Add;
            tracking.NewTrackingObservations += observations.Add;

            // The refused mode raises no state change, so the sequence checked below starts with
            // the first successful StartTracking.
            Assert.Throws<ArgumentException>(() => tracking.StartTracking(TrackingMode.TwentyHz));
            tracking.StartTracking();
            // A target distance of 0 ends the running tracking without any Stopping state, and the
            // next StartTracking ends right after Starting, never reaching Tracking.
            standin_moveTarget(TestDriver.Native(sensor), 0.9, TargetV, 0.0);
            tracking.StartTracking();

            Assert.Equal(new[] { TrackingState.Starting, TrackingState.Tracking, TrackingState.NotTracking, TrackingState.Starting, TrackingState.NotTracking },
                states.Wait(5).Select(e => e.TrackingState));
            // The second observation event reports the loss; among the checked flags only
            // IsTargetLostOnMeasurement is set.
            var lost = observations.Wait(2)[1];
            Assert.Equal(new[] { false, false, true, false }, new[] { lost.Exception.IsTiltOutOfRange, lost.Exception.IsWrongTargetDistance,
                lost.Exception.IsTargetLostOnMeasurement, lost.Exception.MultipleReflectiveObjectsDetected });
            // The failed measurement carries no distance, and the exception's LastData is the very
            // container the event holds.
            Assert.Empty(lost.Observations.Observations.OfType<DistanceObservation>());
            Assert.Same(lost.Observations, lost.Exception.LastData);
        }
    }
}
