namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// How a multi-track target checks its id.
/// </summary>
public enum BrimetoMultiTrackCheckIdModeProxy {
  TMTCIM_Active = 0,
  TMTCIM_SemiActive = 1
};

}
