using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Tilt
{
    /// <summary>
    /// Base of the tilt feature of a driver. The driver moves StreamingState as it starts and
    /// stops the stream of tilt values.
    /// </summary>
    public abstract class SsiTiltBase : ISsiTilt
    {
        public abstract event EventHandler<TiltChangedEventArgs> TiltChanged;

        public abstract event EventHandler<TiltStateChangedEventArgs> TiltStateChanged;

        public StreamingState StreamingState { get; protected set; } = StreamingState.Stopped;

        public abstract IEnumerable<TiltState> ListSupportedTiltStates();

        public abstract LevelTilt GetTilt();

        public abstract void StartStreamingTiltValues();

        public abstract void StopStreamingTiltValues();
    }
}
