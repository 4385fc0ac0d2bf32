/*
 * Numbers total-station features from 100 to 118, clear of the shared InterfaceType values 1 to
 * 13. InterfaceTypeAttribute turns any of them into an InterfaceType through its integer value.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Features of a total station.
    /// </summary>
    public enum InterfaceTypeTotalStation
    {
        Face = 100,
        IdleAngles = 101,
        Measurement = 102,
        MeasurePoints = 103,
        Reticle = 104,
        Search = 105,
        MultiTargetSearch = 106,
        Target = 107,
        Tracking = 108,
        TrackLight = 109,
        HorizontalAngleAdjustment = 110,
        TargetAiming = 111,
        TargetIdScanning = 112,
        ServoFocus = 113,
        ServoFocusAdvanced = 114,
        RadioConfigurationTS = 115,
        LaserPlummet = 116,
        SearchAndMeasure = 117,
        IdleData = 118
    }
}
