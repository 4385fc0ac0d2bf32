/*
 * Target kinds listed by ListSupportedTargetTypes and passed to CreateTarget; values follow
 * declaration order from zero, so inserting a member shifts every later number.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// The kinds of target an instrument can work with.
    /// </summary>
    public enum TargetType
    {
        /// <summary>
        /// DirectReflex is zero, the default of an unset TargetType field.
        /// </summary>
        DirectReflex,
        DirectReflexAdvanced,
        DirectReflexHighPowerLaser,
        Prism,
        PrismAdvanced,
        PrismId,
        PrismFinelock,
        PrismFinelockLongRange,
        PrismLongRange,
        Prism360Degree,
        Brimeto360,
        Brimeto360Passive,
        BrimetoActiveTrack360,
        BrimetoMultiTrack,
        BrimetoMultiTrackPassive,
        BrimetoMultiTrackMachineControl,
        BrimetoMultiTrackMachineControlSwitchTo,
        Cateye360Degree,
        CateyeSticker,
        ReflectiveFoilSticker,
        GreenHighPowerLaser,
        Instrument,
        TargetTypeImitation,
        LaserPointerAdvanced
    }
}
