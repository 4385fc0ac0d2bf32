namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Role of the total station radio.
/// </summary>
public enum RadioModeProxy {
  RM_Single = 0,
  RM_Base = 1
};

}
