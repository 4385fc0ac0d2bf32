using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Reads the tilt of the instrument, once or as a stream.
    /// </summary>
    [InterfaceType(InterfaceType.Tilt)]
    public interface ISsiTilt
    {
        event EventHandler<TiltChangedEventArgs> TiltChanged;

        event EventHandler<TiltStateChangedEventArgs> TiltStateChanged;

        StreamingState StreamingState { get; }

        IEnumerable<TiltState> ListSupportedTiltStates();

        LevelTilt GetTilt();

        void StartStreamingTiltValues();

        void StopStreamingTiltValues();
    }
}
