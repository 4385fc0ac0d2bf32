using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Streams the observations the instrument makes while idle.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.IdleData)]
    public interface ISsiIdleData
    {
        event EventHandler<IdleDataChangedEventArgs> IdleDataChanged;

        StreamingState CurrentStreamingState { get; }

        void StartStreamingIdleData();

        void StopStreamingIdleData();
    }
}
