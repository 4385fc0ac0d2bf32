/*
 * Field of view a search uses: small, wide, or both.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    public enum SearchView
    {
        SmallView,
        WideView,
        WideAndSmallView
    }
}
