using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of the track light feature of a driver.
    /// </summary>
    public abstract class SsiTrackLightBase : ISsiTrackLight
    {
        public abstract IEnumerable<TrackLightState> ListSupportedTrackLightStates();

        public abstract TrackLightState GetTrackLightState();

        public abstract void SetTrackLightState(TrackLightState state);
    }
}
