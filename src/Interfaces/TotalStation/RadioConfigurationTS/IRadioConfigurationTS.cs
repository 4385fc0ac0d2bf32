namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Channel and network id of the instrument's radio in one mode.
    /// </summary>
    public interface IRadioConfigurationTS
    {
        RadioMode Mode { get; }

        int Channel { get; set; }

        int NetworkId { get; set; }
    }
}
