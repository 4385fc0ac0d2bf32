using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Base of the drivers' idle data features; the driver keeps the streaming state.
    /// </summary>
    public abstract class SsiIdleDataBase : ISsiIdleData
    {
        protected SsiIdleDataBase()
        {
            CurrentStreamingState = StreamingState.Inactive;
        }

        public abstract event EventHandler<IdleDataChangedEventArgs> IdleDataChanged;

        public StreamingState CurrentStreamingState { get; protected set; }

        public abstract void StartStreamingIdleData();

        public abstract void StopStreamingIdleData();
    }
}
