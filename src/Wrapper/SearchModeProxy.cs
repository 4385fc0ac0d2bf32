namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// How a search runs.
/// </summary>
public enum SearchModeProxy {
  SM_Coarse = 0,
  SM_CoarseAndFine = 1,
  SM_TargetByTarget = 2,
  SM_Download = 3
};

}
