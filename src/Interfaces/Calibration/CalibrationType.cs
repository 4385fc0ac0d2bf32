namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Calibration types shared by the instrument kinds; each kind adds its own values.
    /// </summary>
    public enum CalibrationType
    {
        AutoFocus = 1,
        AutolockReset = 2,
        CameraAutomatic = 3,
        CameraReset = 4,
        Laser = 5,
        LaserFocus = 6
    }
}
