using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Switches the track light of the instrument.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.TrackLight)]
    public interface ISsiTrackLight
    {
        IEnumerable<TrackLightState> ListSupportedTrackLightStates();

        TrackLightState GetTrackLightState();

        void SetTrackLightState(TrackLightState state);
    }
}
