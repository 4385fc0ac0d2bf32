/*
 * Holds one status light's type, brightness and state, together with the states the light
 * supports. The type and the supported states are fixed by the constructor, while brightness and
 * state stay changeable.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.StatusLight;

namespace Brimeto.Ssi.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// State and brightness of one status light, with the states the light supports.
    /// </summary>
    public class StatusLightConfiguration : IStatusLightConfiguration
    {
        public StatusLightConfiguration(StatusLightType lightType, int brightness, StatusLightState lightState,
            IEnumerable<StatusLightState> supportedStatusLightStates)
        {
            LightType = lightType;
            Brightness = brightness;
            LightState = lightState;
            // The sequence reference is stored as given, so a lazily evaluated or later changed
            // source shows through SupportedStatusLightStates.
            SupportedStatusLightStates = supportedStatusLightStates;
        }

        public StatusLightType LightType { get; private set; }

        /// <summary>
        /// Brightness and LightState are stored without any check against a range or against
        /// SupportedStatusLightStates.
        /// </summary>
        public int Brightness { get; set; }

        public StatusLightState LightState { get; set; }

        public IEnumerable<StatusLightState> SupportedStatusLightStates { get; private set; }
    }
}
