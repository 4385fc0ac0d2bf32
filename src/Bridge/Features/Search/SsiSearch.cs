/*
 * Bridges the single-target search feature of a total station into the common driver API. Each
 * operation checks that the sensor is connected and then forwards to ISsiSearchProxy. Parameter
 * types and search states are translated through mapping tables, and the parameter type table is
 * also used by the multi-target search. Parameters created by CreateParameter carry their proxy
 * object, which Search and IsTargetSupported extract by casting; objects of other classes are
 * rejected. Search state changes from the proxy reach .NET subscribers through one listener bridge
 * that enqueues events.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

#endregion

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search
{
  /// <summary>
  /// Provides an interface to search for targets.
  /// </summary>
  /// <seealso cref="ISsiSearch"/>
  internal class SsiSearch : SsiSearchBase
  {
    #region Nested classes

    /// <summary>
    /// Internal rather than private, because the multi-target search also maps its parameter types
    /// through this table. It holds seven pairs; for example, Mode maps to SPT_SearchMode.
    /// </summary>
    internal class SearchParameterTypeMap : DriverCommon.MappingTable<SearchParameterTypeMap, SearchParameterType, SearchParameterTypeProxy>
    {
      protected override void Fill()
      {
        Add(SearchParameterType.AbsoluteAngles, SearchParameterTypeProxy.SPT_AbsoluteAngles);
        Add(SearchParameterType.HorizontalAngle, SearchParameterTypeProxy.SPT_HorizontalAngle);
        Add(SearchParameterType.RelativeAngles, SearchParameterTypeProxy.SPT_RelativeAngles);
        Add(SearchParameterType.LineOfSight, SearchParameterTypeProxy.SPT_LineOfSight);
        Add(SearchParameterType.Mode, SearchParameterTypeProxy.SPT_SearchMode);
        Add(SearchParameterType.View, SearchParameterTypeProxy.SPT_SearchView);
        Add(SearchParameterType.TargetMode, SearchParameterTypeProxy.SPT_TargetMode);
      }
    }

    /// <summary>
    /// Separate from the state table in the multi-target search, but it holds the same two pairs.
    /// </summary>
    internal class SearchStateMap : DriverCommon.MappingTable<SearchStateMap, SearchState, SearchStateProxy>
    {
      protected override void Fill()
      {
        Add(SearchState.Searching, SearchStateProxy.SS_Searching);
        Add(SearchState.NotSearching, SearchStateProxy.SS_NotSearching);
      }
    }
    #endregion

    #region ISsiSearch

    /// <seealso cref="ISsiSearch.SearchStateChanged"/>
    public override event EventHandler<SearchStateChangedEventArgs> SearchStateChanged
    {
      add
      {
        _searchStateListenerBridgeContainer.Add(value);
      }
      remove
      {
        _searchStateListenerBridgeContainer.Remove(value);
      }
    }

    /// <seealso cref="ISsiSearch.SearchState"/>
    public override SearchState SearchState => SearchStateMap.Map.MapValueToKey(_interfaceProxy.getSearchState());

    /// <seealso cref="ISsiSearch.ListSupportedParameterTypes"/>
    public override IEnumerable<SearchParameterType> ListSupportedParameterTypes()
    {
      // No proxy call is made when disconnected.
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      // The proxy list is fetched immediately, but the Select is deferred, so each entry is mapped
      // only when the caller enumerates the result.
      return _interfaceProxy.listSupportedParameterTypes().Select(delegate(SearchParameterTypeProxy proxy)
                                                      {
                                                        return SearchParameterTypeMap.Map.MapValueToKey(proxy);
                                                      });
    }

    /// <seealso cref="ISsiSearch.CreateParameter"/>
    public override ISearchParameter CreateParameter(SearchParameterType parameterType)
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      // The proxy parameter is created on the instrument first; the switch below only chooses its
      // wrapper. Unhandled types throw ArgumentOutOfRangeException.
      var proxyObject = _interfaceProxy.createParameter(SearchParameterTypeMap.Map.MapKeyToValue(parameterType));
      switch (parameterType)
      {
        case SearchParameterType.AbsoluteAngles:
          return new SearchParameterAbsoluteAngles(proxyObject);

        case SearchParameterType.HorizontalAngle:
          return new SearchParameterHorizontalAngle(proxyObject);

        case SearchParameterType.LineOfSight:
          return new SearchParameterLineOfSight(proxyObject);

        case SearchParameterType.RelativeAngles:
          return new SearchParameterRelativeAngles(proxyObject);

        case SearchParameterType.Mode:
          return new SearchParameterMode(proxyObject);

        case SearchParameterType.View:
          return new SearchParameterView(proxyObject);

        case SearchParameterType.TargetMode:
          return new SearchParameterTargetMode(proxyObject);

        default:
          throw new ArgumentOutOfRangeException(nameof(parameterType));
      }
    }

    /// <seealso cref="ISsiSearch.IsTargetSupported"/>
    public override bool IsTargetSupported(Interfaces.TotalStation.Targets.ITarget target)
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      if (null == target)
      {
        throw new ArgumentNullException(nameof(target));
      }
      // Only targets whose class carries an ITargetProxy can be checked. Any other ITarget
      // implementation throws ArgumentException before the proxy is asked.
      var bridge = target as IProxyObjectHolder<ITargetProxy>;
      if (null == bridge)
      {
        throw new ArgumentException("Unknown Target subclass", nameof(target));
      }
      return _interfaceProxy.isTargetSupported(bridge.ProxyObject);
    }

    /// <seealso cref="ISsiSearch.Search"/>
    public override void Search(ISearchParameter parameter)
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      if (null == parameter)
      {
        throw new ArgumentNullException(nameof(parameter));
      }
      // The cast result is also stored in a field, so each call replaces it, even with null when
      // the cast fails and the exception follows.
      _searchParameterProxy = parameter as IProxyObjectHolder<ISearchParameterProxy>;
      if (null == _searchParameterProxy)
      {
        throw new ArgumentException("Unknown SearchParameter subclass", nameof(parameter));
      }
      _interfaceProxy.search(_searchParameterProxy.ProxyObject);
    }

    /// <seealso cref="ISsiSearch.CancelSearch"/>
    public override void CancelSearch()
    {
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      _interfaceProxy.cancelSearch();
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Unlike the multi-target search, the constructor itself throws NotConnectedException when the
    /// sensor is disconnected, before any proxy view is resolved.
    /// </summary>
    public SsiSearch(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      _proxySensor = proxySensor;
      if (_proxySensor.ConnectionState != ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }
      _interfaceProxy = ISsiSearchProxy.getSsiSearch(interfaceProxy);
      // The container receives delegates to the proxy's add and remove methods for the single
      // state-listener kind.
      _searchStateListenerBridgeContainer = new ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener>
        (_proxySensor, _interfaceProxy.addSearchStateChangedListener, _interfaceProxy.removeSearchStateChangedListener);
    }

    #endregion

    #region Private

    private class SearchStateChangedListener : ISearchStateChangedListenerProxy, IListenerBridge<SearchStateChangedEventArgs>
    {
      public IEventInvokeQueue<SearchStateChangedEventArgs> EventInvokeQueue { get; set; }
      public EventHandler<SearchStateChangedEventArgs> EventHandler { get; set; }

      public override void searchStateChanged(SearchStateChangedEventProxy arg0)
      {
        // The null-conditional call drops the state change when no queue has been assigned.
        EventInvokeQueue?.Enqueue(new SearchStateChangedEventArgs(SearchStateMap.Map.MapValueToKey(arg0.getSearchState())));
      }
    }

    private readonly ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener> _searchStateListenerBridgeContainer;

    
    private readonly ProxyTotalStationSensor _proxySensor;
    private readonly ISsiSearchProxy _interfaceProxy;
    /// <summary>
    /// Holds the parameter holder from the most recent Search call.
    /// </summary>
    private IProxyObjectHolder<ISearchParameterProxy> _searchParameterProxy;

    #endregion
  }
}
