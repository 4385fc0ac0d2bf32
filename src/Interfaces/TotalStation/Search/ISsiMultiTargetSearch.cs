/*
 * Contract for a search over several targets: parameters of supported types come from
 * CreateParameter and go together to Search, while three events report search state, progress and
 * the observations of found targets.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Searches for several targets and reports the observations of each.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.MultiTargetSearch)]
    public interface ISsiMultiTargetSearch
    {
        event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        event EventHandler<SearchProgressEventArgs> NewSearchProgress;

        IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        ISearchParameter CreateParameter(SearchParameterType parameterType);

        void Search(IEnumerable<ISearchParameter> parameter);

        void CancelSearch();
    }
}
