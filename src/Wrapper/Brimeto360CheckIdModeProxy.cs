namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// When a 360 target checks its id.
/// </summary>
public enum Brimeto360CheckIdModeProxy {
  TCID_Search = 0,
  TCID_SearchAndMeasure = 1,
  TCID_Always = 2
};

}
