/*
 * Check-ID modes a multi-track target lists through ListSupportedCheckIdModes.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public enum BrimetoMultiTrackCheckIdMode
    {
        TMTCIM_Active,
        TMTCIM_SemiActive
    }
}
