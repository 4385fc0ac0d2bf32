/*
 * Enumerates the kinds of service information, numbered 0 to 6, from service-required status to
 * laser runtimes.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Kinds of service information.
/// </summary>
public enum ServiceInfoTypeProxy {
  SIT_ServiceRequiredInfo = 0,
  SIT_NextServiceDate = 1,
  SIT_RuntimeInfo = 2,
  SIT_RuntimeLeftInfo = 3,
  SIT_LaserNeedsService = 4,
  SIT_LaserLowPowerRuntime = 5,
  SIT_LaserHighPowerRuntime = 6
};

}
