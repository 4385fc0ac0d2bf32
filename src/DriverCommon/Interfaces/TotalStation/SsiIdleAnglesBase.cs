using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of the idle angles feature of a driver. The driver moves CurrentStreamingState as it
    /// starts and stops the stream.
    /// </summary>
    public abstract class SsiIdleAnglesBase : ISsiIdleAngles
    {
        public abstract event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        public StreamingState CurrentStreamingState { get; protected set; } = StreamingState.Inactive;

        public abstract SphericalAngles GetIdleAngles();

        public abstract void StartStreamingIdleAngles();

        public abstract void StopStreamingIdleAngles();
    }
}
