namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Working modes of a target.
/// </summary>
public enum WorkingModeProxy {
  WM_Manual = 0,
  WM_Autolock = 1,
  WM_Searchlock = 2
};

}
