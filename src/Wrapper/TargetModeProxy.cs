namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Kind of target a search looks for.
/// </summary>
public enum TargetModeProxy {
  TM_Prism = 0,
  TM_Foil = 1,
  TM_Cateye = 2
};

}
