namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Whether a sensor is connected to its instrument.
    /// </summary>
    public enum ConnectionState
    {
        Disconnected,
        Connected
    }
}
