namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// State of a feature that streams values from the instrument.
    /// </summary>
    public enum StreamingState
    {
        Inactive,
        Starting,
        Streaming,
        Stopping,
        Stopped
    }
}
