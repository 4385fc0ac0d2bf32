using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reads the angles of the instrument while it is not measuring, once or as a stream.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.IdleAngles)]
    public interface ISsiIdleAngles
    {
        event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        StreamingState CurrentStreamingState { get; }

        SphericalAngles GetIdleAngles();

        void StartStreamingIdleAngles();

        void StopStreamingIdleAngles();
    }
}
