/*
 * Assigns each target type a fixed integer from 0 to 23 with no gaps, so each member keeps its
 * number when stored, compared or cast from an integer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Target types.
/// </summary>
public enum TargetTypeProxy {
  /// <summary>
  /// A cast from an integer outside 0 to 23 still yields a TargetTypeProxy value, just one with no
  /// named member.
  /// </summary>
  TT_Prism = 0,
  TT_PrismAdvanced = 1,
  TT_PrismFinelock = 2,
  TT_PrismFinelockLongRange = 3,
  TT_PrismLongRange = 4,
  TT_PrismId = 5,
  TT_Prism360Degree = 6,
  TT_ReflectiveFoilSticker = 7,
  TT_DirectReflex = 8,
  TT_DirectReflexAdvanced = 9,
  TT_DirectReflexHighPowerLaser = 10,
  TT_Brimeto360 = 11,
  TT_Brimeto360Passive = 12,
  TT_BrimetoActiveTrack360 = 13,
  TT_BrimetoMultiTrack = 14,
  TT_BrimetoMultiTrackPassive = 15,
  TT_BrimetoMultiTrackMachineControl = 16,
  TT_BrimetoMultiTrackMachineControlSwitchToTarget = 17,
  TT_Cateye360Degree = 18,
  TT_CateyeSticker = 19,
  TT_GreenHighPowerLaser = 20,
  TT_InstrumentTarget = 21,
  TT_ImitationTarget = 22,
  TT_LaserPointerAdvanced = 23
};

}
