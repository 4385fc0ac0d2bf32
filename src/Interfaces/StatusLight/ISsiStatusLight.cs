/*
 * Status lights are set by building a configuration for each light type, adjusting it, and passing
 * the whole set back to SetStatusLightConfiguration.
 */
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// Reads and sets the status lights of the instrument.
    /// </summary>
    [InterfaceType(InterfaceType.StatusLight)]
    public interface ISsiStatusLight
    {
        IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);

        IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration();

        /// <summary>
        /// Takes a sequence, so several lights can be set in one call.
        /// </summary>
        void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration);
    }
}
