namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// A parameter of a search, made by the search feature.
    /// </summary>
    public interface ISearchParameter
    {
    }
}
