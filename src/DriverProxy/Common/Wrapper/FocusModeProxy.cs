namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>Focus modes of the servo focus.</summary>
public enum FocusModeProxy {
  FM_Automatic = 1,
  FM_ManualStep = 2,
  FM_FastManual = 3,
  FM_SlowManual = 4
}

}
