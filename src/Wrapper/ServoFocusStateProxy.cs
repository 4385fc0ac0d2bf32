namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// State of the servo focus.
/// </summary>
public enum ServoFocusStateProxy {
  SFS_Enabled = 0,
  SFS_Set = 1
};

}
