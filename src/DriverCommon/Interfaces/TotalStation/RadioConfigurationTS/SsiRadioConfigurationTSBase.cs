using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Base of the radio configuration feature of a total station driver.
    /// </summary>
    public abstract class SsiRadioConfigurationTSBase : ISsiRadioConfigurationTS
    {
        public abstract IEnumerable<RadioMode> ListSupportedRadioModes();

        public abstract IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);

        public abstract IRadioConfigurationTS GetRadioConfiguration();

        public abstract void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);
    }
}
