/*
 * An abstract base for a driver's multi-target search. The driver supplies the events, parameter
 * creation, Search and CancelSearch, and the list of supported parameter types comes from the
 * SupportedTypes property it overrides. Search returns nothing, so observations and progress reach
 * callers only through the events.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Base of the drivers' multi-target search features.
    /// </summary>
    public abstract class SsiMultiTargetSearchBase : ISsiMultiTargetSearch
    {
        public abstract event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        public abstract event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        public abstract event EventHandler<SearchProgressEventArgs> NewSearchProgress;

        /// <summary>
        /// The parameter types the instrument supports.
        /// </summary>
        protected abstract IEnumerable<SearchParameterType> SupportedTypes { get; }

        public IEnumerable<SearchParameterType> ListSupportedParameterTypes()
        {
            // Returns the sequence itself, not a copy, so each call reflects whatever
            // SupportedTypes yields at that moment.
            return SupportedTypes;
        }

        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        public abstract void Search(IEnumerable<ISearchParameter> parameter);

        public abstract void CancelSearch();
    }
}
