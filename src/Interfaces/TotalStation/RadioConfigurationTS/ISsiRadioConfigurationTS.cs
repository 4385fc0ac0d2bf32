using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Reads and sets the radio configuration of the instrument.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.RadioConfigurationTS)]
    public interface ISsiRadioConfigurationTS
    {
        IEnumerable<RadioMode> ListSupportedRadioModes();

        IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);

        IRadioConfigurationTS GetRadioConfiguration();

        void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);
    }
}
