/*
 * An abstract base for a driver's single search, with every member left to the driver. Unlike the
 * multi-target base, Search takes one parameter, and the current SearchState is exposed alongside
 * its change event.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Base of the drivers' search features.
    /// </summary>
    public abstract class SsiSearchBase : ISsiSearch
    {
        public abstract event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        public abstract SearchState SearchState { get; }

        public abstract IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        /// <summary>
        /// Lets a caller check a target before searching, since Search takes no target of its own.
        /// </summary>
        public abstract bool IsTargetSupported(ITarget target);

        public abstract void Search(ISearchParameter parameter);

        public abstract void CancelSearch();
    }
}
