/*
 * Contract for a single-target search: parameter types and targets can be checked for support, one
 * parameter made by CreateParameter goes to Search, and SearchState with its event tells whether a
 * search runs.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Searches for a target and aims at it.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.Search)]
    public interface ISsiSearch
    {
        event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        SearchState SearchState { get; }

        IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        ISearchParameter CreateParameter(SearchParameterType parameterType);

        bool IsTargetSupported(ITarget target);

        void Search(ISearchParameter parameter);

        void CancelSearch();
    }
}
