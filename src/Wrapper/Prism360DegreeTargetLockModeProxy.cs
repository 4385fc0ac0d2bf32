namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Lock modes of a 360-degree prism.
/// </summary>
public enum Prism360DegreeTargetLockModeProxy {
  PTLM_Active = 0,
  PTLM_ShortRangeOptimization = 1
};

}
