/*
 * Kinds of search the instrument can be asked to run.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    public enum SearchMode
    {
        Coarse,
        CoarseAndFine,
        TargetByTarget,
        Download
    }
}
