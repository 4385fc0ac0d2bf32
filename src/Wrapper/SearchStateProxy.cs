namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// State of a search.
/// </summary>
public enum SearchStateProxy {
  SS_NotSearching = 0,
  SS_Searching = 1
};

}
