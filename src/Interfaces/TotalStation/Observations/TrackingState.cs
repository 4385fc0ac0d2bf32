/*
 * Starting and Stopping mark the change between NotTracking and Tracking.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public enum TrackingState
    {
        NotTracking,
        Starting,
        Tracking,
        Stopping
    }
}
