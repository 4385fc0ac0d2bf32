/*
 * Bridges the proxied multi-target search feature of a total station into the common driver API.
 * Four parameter classes each wrap one ISearchParameterProxy: they read their starting values from
 * it in the constructor, and each property setter first stores the value in the base class, then
 * sends it to the proxy, translated through a mapping table. UpdateFromProxy pulls the current
 * proxy value back into the base without writing anything. SsiMultiTargetSearch creates those
 * wrappers from a parameter type, gathers their proxy objects into one vector for a search, and
 * forwards state, observation and progress callbacks from the proxy into queued .NET events. Every
 * operation other than event subscription first requires the sensor to be connected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search
{
    /// <summary>
    /// Exposes the search mode parameter. Both the list of allowed modes and the current mode are
    /// read from the proxy when the object is built, so the wrapper reflects the instrument at that
    /// moment until UpdateFromProxy is called.
    /// </summary>
    class SearchParameterMode :
        global::Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search.SearchParameterMode,
        IProxyObjectHolder<ISearchParameterProxy>
    {
        /// <summary>
        /// Pairs each common SearchMode with its proxy enum value. MapValueToKey translates
        /// readings coming from the proxy and MapKeyToValue translates values sent to it, so both
        /// directions rely on the four pairs added here.
        /// </summary>
        private class SearchModeMap : MappingTable<SearchModeMap, SearchMode, SearchModeProxy>
        {
            protected override void Fill()
            {
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.SearchMode.CoarseAndFine, SearchModeProxy.SM_CoarseAndFine);
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.SearchMode.TargetByTarget, SearchModeProxy.SM_TargetByTarget);
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.SearchMode.Download, SearchModeProxy.SM_Download);
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.SearchMode.Coarse, SearchModeProxy.SM_Coarse);
            }
        }

        /// <summary>
        /// The base constructor receives the supported modes as a deferred Select, mapped whenever
        /// the base enumerates it, plus the mapped current mode. The proxy is reached through the
        /// static helper because a base initializer cannot use the ProxyObject property.
        /// </summary>
        public SearchParameterMode(ISearchParameterProxy proxyObject)
            : base(AsSearchParameterModeProxy(proxyObject).listSupportedSearchModes()
                   .Select(sm => SearchModeMap.Map.MapValueToKey(sm)),
                   SearchModeMap.Map.MapValueToKey(AsSearchParameterModeProxy(proxyObject).getSearchMode()))
        {
           
            // Kept for the setters, for UpdateFromProxy, and for the multi-target Search, which
            // hands this proxy to the instrument.
            ProxyObject = proxyObject;
        }

        public override SearchMode Mode
        {
            get { return base.Mode; }
            set
            {
                // The cached value changes first, then the proxy receives the same mode translated
                // to its enum; for example, Coarse is sent as SM_Coarse.
                base.Mode = value;
                AsSearchParameterModeProxy(ProxyObject).setSearchMode(SearchModeMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Resolves the mode-specific view of the generic parameter proxy through a static accessor
        /// on the proxy interface. It is called again on every access rather than cached.
        /// </summary>
        private static ISearchParameterModeProxy AsSearchParameterModeProxy(ISearchParameterProxy proxyObject)
        {
            return ISearchParameterProxy.getSearchParameterMode(proxyObject);
        }

        public ISearchParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Writes straight to base.Mode so the cached value is refreshed from the proxy without the
        /// overriding setter sending it back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.Mode = SearchModeMap.Map.MapValueToKey(AsSearchParameterModeProxy(ProxyObject).getSearchMode());
        }
    }

    /// <summary>
    /// Exposes relative horizontal and vertical search angles. The constructor passes only the
    /// proxy's angle limits to the base. The current angles are written by the setters and are
    /// pulled from the proxy only by UpdateFromProxy.
    /// </summary>
    class SearchParameterRelativeAngles :
        global::Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search.SearchParameterRelativeAngles,
        IProxyObjectHolder<ISearchParameterProxy>
    {
        /// <summary>
        /// Arguments are passed in the order vertical minimum, vertical maximum, horizontal
        /// minimum, horizontal maximum. Each limit resolves the relative-angles proxy again.
        /// </summary>
        public SearchParameterRelativeAngles(ISearchParameterProxy proxyObject)
            : base(AsSearchParameterRelativeAnglesProxy(proxyObject).getVerticalAngleMinimum(),
                       AsSearchParameterRelativeAnglesProxy(proxyObject).getVerticalAngleMaximum(),
                       AsSearchParameterRelativeAnglesProxy(proxyObject).getHorizontalAngleMinimum(),
                       AsSearchParameterRelativeAnglesProxy(proxyObject).getHorizontalAngleMaximum())
        {
            
            ProxyObject = proxyObject;
        }

        public override double HorizontalAngle
        {
            get { return base.HorizontalAngle; }
            set
            {
                // The double is forwarded to the proxy unchanged, with no unit or range conversion
                // in this class.
                base.HorizontalAngle = value;
                AsSearchParameterRelativeAnglesProxy(ProxyObject).setHorizontalAngle(value);
            }
        }

        public override double VerticalAngle
        {
            get { return base.VerticalAngle; }
            set
            {
                base.VerticalAngle = value;
                AsSearchParameterRelativeAnglesProxy(ProxyObject).setVerticalAngle(value);
            }
        }

        private static ISearchParameterRelativeAnglesProxy AsSearchParameterRelativeAnglesProxy(ISearchParameterProxy proxyObject)
        {
            return ISearchParameterProxy.getSearchParameterRelativeAngles(proxyObject);
        }

        public ISearchParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Both angles are reread from the proxy and assigned to the base properties, bypassing the
        /// overrides so nothing is written back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.HorizontalAngle = AsSearchParameterRelativeAnglesProxy(ProxyObject).getHorizontalAngle();
            base.VerticalAngle = AsSearchParameterRelativeAnglesProxy(ProxyObject).getVerticalAngle();
        }
    }

    /// <summary>
    /// Exposes the target type used by the search. It follows the same pattern as the mode
    /// parameter: the current value is taken from the proxy at construction, and setters write
    /// through.
    /// </summary>
    class SearchParameterTargetMode :
        global::Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search.SearchParameterTargetMode,
        IProxyObjectHolder<ISearchParameterProxy>
    {
        /// <summary>
        /// Translates the three target modes, such as Prism to TM_Prism, in both directions.
        /// </summary>
        private class TargetModeMap : MappingTable<TargetModeMap, TargetMode, TargetModeProxy>
        {
            protected override void Fill()
            {
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.TargetMode.Cateye, TargetModeProxy.TM_Cateye);
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.TargetMode.Foil, TargetModeProxy.TM_Foil);
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.TargetMode.Prism, TargetModeProxy.TM_Prism);
            }
        }

        public SearchParameterTargetMode(ISearchParameterProxy proxyObject)
            : base(TargetModeMap.Map.MapValueToKey(AsSearchParameterTargetModeProxy(proxyObject).getTargetMode()))
        {
            
            ProxyObject = proxyObject;
        }

        private static ISearchParameterTargetModeProxy AsSearchParameterTargetModeProxy(ISearchParameterProxy proxyObject)
        {
            return ISearchParameterProxy.getSearchParameterTargetMode(proxyObject);
        }

        public override TargetMode TargetMode
        {
            get { return base.TargetMode; }
            set
            {
                base.TargetMode = value;
                // Updates the local value, then sends the proxy enum; for example, Foil is sent as
                // TM_Foil.
                AsSearchParameterTargetModeProxy(ProxyObject).setTargetMode(TargetModeMap.Map.MapKeyToValue(value));
            }
        }

        public ISearchParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            base.TargetMode = TargetModeMap.Map.MapValueToKey(AsSearchParameterTargetModeProxy(ProxyObject).getTargetMode());
        }
    }

    /// <summary>
    /// Exposes which field of view the search uses. The initial view is read from the proxy, and
    /// later changes are written through to it.
    /// </summary>
    class SearchParameterView :
        global::Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search.SearchParameterView,
        IProxyObjectHolder<ISearchParameterProxy>
    {
        /// <summary>
        /// Translates the three view choices, such as WideAndSmallView to SV_WideAndSmallView, in
        /// both directions.
        /// </summary>
        private class SearchViewMap : MappingTable<SearchViewMap, SearchView, SearchViewProxy>
        {
            protected override void Fill()
            {
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.SearchView.SmallView, SearchViewProxy.SV_SmallView);
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.SearchView.WideView, SearchViewProxy.SV_WideView);
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.SearchView.WideAndSmallView, SearchViewProxy.SV_WideAndSmallView);
            }
        }

        public SearchParameterView(ISearchParameterProxy proxyObject)
            : base(SearchViewMap.Map.MapValueToKey(AsSearchParameterViewProxy(proxyObject).getSearchView()))
        {
           
            ProxyObject = proxyObject;
        }

        private static ISearchParameterViewProxy AsSearchParameterViewProxy(ISearchParameterProxy proxyObject)
        {
            return ISearchParameterProxy.getSearchParameterView(proxyObject);
        }

        public override SearchView View
        {
            get { return base.View; }
            set
            {
                base.View = value;
                AsSearchParameterViewProxy(ProxyObject).setSearchView(SearchViewMap.Map.MapKeyToValue(value));
            }
        }

        public ISearchParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Refreshes the cached view from the proxy without sending it back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.View = SearchViewMap.Map.MapValueToKey(AsSearchParameterViewProxy(ProxyObject).getSearchView());
        }
    }

    /// <summary>
    /// Drives a multi-target search on the connected instrument through the proxy. It creates
    /// parameter wrappers, starts and cancels searches, and relays three kinds of callbacks as .NET
    /// events.
    /// </summary>
    class SsiMultiTargetSearch :
        SsiMultiTargetSearchBase
    {
        /// <summary>
        /// Used only by the state listener below, to turn proxy state reports into the common
        /// SearchState.
        /// </summary>
        private class SearchStateMap : MappingTable<SearchStateMap, SearchState, SearchStateProxy>
        {
            protected override void Fill()
            {
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.SearchState.NotSearching, SearchStateProxy.SS_NotSearching);
                Add(global::Brimeto.Ssi.Interfaces.TotalStation.Search.SearchState.Searching, SearchStateProxy.SS_Searching);
            }
        }

        private readonly ProxyTotalStationSensor _proxySensor;
        private readonly ISsiMultiTargetSearchProxy _interfaceProxy;

        /// <summary>
        /// Filled on the first read of SupportedTypes while connected, then returned on every later
        /// read; nothing in this class clears it.
        /// </summary>
        private List<SearchParameterType> _supportedTypes;

        /// <summary>
        /// Each container is built from the sensor and the proxy's add and remove methods for one
        /// listener kind. The event accessors below route handlers only through these three
        /// containers.
        /// </summary>
        private readonly ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener> _searchStateListenerBridgeContainer;
        private readonly ListenerBridgeContainer<SearchObservationsEventArgs, SearchObservationsListener> _searchObservationListenerBridgeContainer;
        private readonly ListenerBridgeContainer<SearchProgressEventArgs, SearchProgressListener> _searchProgressListenerBridgeContainer;

        public SsiMultiTargetSearch(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The multi-target view is taken from the generic interface proxy once and reused by
            // every later call.
            _interfaceProxy = ISsiMultiTargetSearchProxy.getSsiMultiTargetSearch(interfaceProxy);

            // Construction performs no connection check, unlike the operations below; each
            // container only receives delegates to the proxy's listener add and remove methods.
            _searchStateListenerBridgeContainer =
                new ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener>(proxySensor,
                                                                                                     _interfaceProxy.addSearchStateChangedListener,
                                                                                                     _interfaceProxy.removeSearchStateChangedListener);
            _searchObservationListenerBridgeContainer =
                new ListenerBridgeContainer<SearchObservationsEventArgs, SearchObservationsListener>(proxySensor,
                                                                                                     _interfaceProxy.addSearchObservationsListener,
                                                                                                     _interfaceProxy.removeSearchObservationsListener);
            _searchProgressListenerBridgeContainer =
                new ListenerBridgeContainer<SearchProgressEventArgs, SearchProgressListener>(proxySensor,
                                                                                             _interfaceProxy.addSearchProgressListener,
                                                                                             _interfaceProxy.removeSearchProgressListener);
        }

        /// <summary>
        /// Subscription and unsubscription are handed entirely to the matching container, so no
        /// handler list is kept in this class.
        /// </summary>
        public override event EventHandler<SearchStateChangedEventArgs> SearchStateChanged
        {
            add { _searchStateListenerBridgeContainer.Add(value); }
            remove { _searchStateListenerBridgeContainer.Remove(value); }
        }

        public override event EventHandler<SearchObservationsEventArgs> NewSearchObservations
        {
            add { _searchObservationListenerBridgeContainer.Add(value); }
            remove { _searchObservationListenerBridgeContainer.Remove(value); }
        }

        public override event EventHandler<SearchProgressEventArgs> NewSearchProgress
        {
            add { _searchProgressListenerBridgeContainer.Add(value); }
            remove { _searchProgressListenerBridgeContainer.Remove(value); }
        }

        protected override IEnumerable<SearchParameterType> SupportedTypes
        {
            get
            {
                // The connection check runs before the cache lookup, so even an already cached
                // list throws NotConnectedException when the sensor is disconnected.
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                if (_supportedTypes != null)
                    return _supportedTypes;

                // Each proxy type is translated with SsiSearch.SearchParameterTypeMap, the table
                // shared with single-target search.
                var searchParametersTypes = _interfaceProxy.listSupportedSearchParameterTypes();

                _supportedTypes = new List<SearchParameterType>();
                foreach (var proxyParameterType in searchParametersTypes)
                {
                    _supportedTypes.Add(SsiSearch.SearchParameterTypeMap.Map.MapValueToKey(proxyParameterType));
                }

                return _supportedTypes;
            }
        }

        public override ISearchParameter CreateParameter(SearchParameterType parameterType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The proxy-side parameter is created on the instrument before the switch picks the
            // wrapper class that will hold it.
            var searchParameterProxy = _interfaceProxy.createParameter(SsiSearch.SearchParameterTypeMap.Map.MapKeyToValue(parameterType));

            // The wrapper is chosen by the requested type; for example, Mode yields a
            // SearchParameterMode built from the new proxy. Any type without a case throws
            // ArgumentOutOfRangeException.
            switch (parameterType)
            {
                case SearchParameterType.RelativeAngles:
                    return new SearchParameterRelativeAngles(searchParameterProxy);
                case SearchParameterType.RelativeHorizontalAngle:
                    return new SearchParameterHorizontalAngle(searchParameterProxy);
                case SearchParameterType.AbsoluteAngles:
                    return new SearchParameterAbsoluteAngles(searchParameterProxy);
                case SearchParameterType.Mode:
                    return new SearchParameterMode(searchParameterProxy);
                case SearchParameterType.View:
                    return new SearchParameterView(searchParameterProxy);
                case SearchParameterType.TargetType:
                    return new SearchParameterTargetMode(searchParameterProxy);
                default:
                    throw new ArgumentOutOfRangeException("parameterType");
            }
        }

        public override void Search(IEnumerable<ISearchParameter> parameter)
        {
            // The connection check comes before the null check, so a null argument while
            // disconnected raises NotConnectedException.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            if (parameter == null)
                throw new ArgumentNullException("parameter");

            var parameters = new SearchParameterVector();
            // Only elements whose class implements IProxyObjectHolder<ISearchParameterProxy>, such
            // as the wrappers in this file, pass the cast. Any other element, including null,
            // throws ArgumentException, and in that case the proxy search is never called.
            foreach (var proxyObject in parameter.Select(searchParameter => searchParameter as IProxyObjectHolder<ISearchParameterProxy>))
            {
                if (proxyObject == null)
                    throw new ArgumentException("Unknown SearchParameter subclass", "parameter");
                parameters.Add(proxyObject.ProxyObject);
            }
            // All collected parameters are passed to the instrument together in one search call.
            _interfaceProxy.search(parameters);
        }

        public override void CancelSearch()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy.cancelSearch();
        }

        /// <summary>
        /// Receives state callbacks from the proxy and converts them into
        /// SearchStateChangedEventArgs. Events are enqueued rather than invoked directly, so
        /// handlers run wherever the queue dispatches them.
        /// </summary>
        private class SearchStateChangedListener :
            global::Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ISearchStateChangedListenerProxy,
            IListenerBridge<SearchStateChangedEventArgs>
        {
            /// <summary>
            /// Set from outside this class; the callback only reads the queue, and the handler
            /// property is not used here.
            /// </summary>
            public IEventInvokeQueue<SearchStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<SearchStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// If no queue has been assigned yet, the callback is dropped.
            /// </summary>
            public override void searchStateChanged(SearchStateChangedEventProxy arg0)
            {
                if (EventInvokeQueue != null)
                    EventInvokeQueue.Enqueue(new SearchStateChangedEventArgs(SearchStateMap.Map.MapValueToKey(arg0.getSearchState())));
            }
        }

        private class SearchObservationsListener :
            global::Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ISearchObservationsListenerProxy,
            IListenerBridge<SearchObservationsEventArgs>
        {
            public IEventInvokeQueue<SearchObservationsEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<SearchObservationsEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Observations are converted with SsiMeasurement.MapObservations, the same mapping the
            /// measurement feature uses, before being queued.
            /// </summary>
            public override void observationSearch(SearchObservationsEventProxy arg0)
            {
                if (EventInvokeQueue != null)
                    EventInvokeQueue.Enqueue(new SearchObservationsEventArgs(SsiMeasurement.MapObservations(arg0.getObservation())));
            }
        }

        private class SearchProgressListener :
            global::Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ISearchProgressListenerProxy,
            IListenerBridge<SearchProgressEventArgs>
        {
            public IEventInvokeQueue<SearchProgressEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<SearchProgressEventArgs> EventHandler { get; set; }

            /// <summary>
            /// The proxy's progress value is narrowed to int by an explicit cast and queued. The
            /// callback is dropped when no queue is set.
            /// </summary>
            public override void searchProgressChanged(SearchProgressEventProxy arg0)
            {
                if (EventInvokeQueue != null)
                    EventInvokeQueue.Enqueue(new SearchProgressEventArgs((int)arg0.getSearchProgress()));
            }
        }
    }
}
