/*
 * Abstract base of the status light feature. A caller lists the supported light types, creates a
 * configuration for one type, and reads or writes the configurations of all lights as one
 * collection; derived drivers implement each step.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.StatusLight;

namespace Brimeto.Ssi.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// Base of the status light feature of a driver.
    /// </summary>
    public abstract class SsiStatusLightBase : ISsiStatusLight
    {
        public abstract IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        public abstract IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);

        public abstract IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration();

        public abstract void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration);
    }
}
