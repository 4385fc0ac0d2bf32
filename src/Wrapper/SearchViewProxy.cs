namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Field of view of a search.
/// </summary>
public enum SearchViewProxy {
  SV_SmallView = 0,
  SV_WideView = 1,
  SV_WideAndSmallView = 2
};

}
