namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Features common to all sensor kinds. Sensor kinds number their own features from 100
    /// (InterfaceTypeTotalStation), 200 (InterfaceTypeVision) and 300 (InterfaceTypeScanner).
    /// </summary>
    public enum InterfaceType
    {
        StatusLight = 1,
        Display = 2,
        Servo = 3,
        Joystick = 4,
        Tilt = 5,
        TiltCompensator = 6,
        ServiceInfo = 7,
        PpmCorrectionParameter = 8,
        Pressure = 9,
        Calibration = 10,
        CorrectionValues = 11,
        InstrumentEdmRange = 12,
        Subscriptions = 13
    }
}
