/*
 * Event data for the SearchStateChanged events of both search interfaces, carrying the new
 * SearchState.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    public class SearchStateChangedEventArgs : EventArgs
    {
        public SearchStateChangedEventArgs(SearchState searchState)
        {
            SearchState = searchState;
        }

        public SearchState SearchState { get; private set; }
    }
}
