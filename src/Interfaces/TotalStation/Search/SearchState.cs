/*
 * Whether a search is running, as reported by SearchStateChanged.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    public enum SearchState
    {
        NotSearching,
        Searching
    }
}
