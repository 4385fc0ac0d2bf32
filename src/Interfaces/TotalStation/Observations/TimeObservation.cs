using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// When the measurement was taken, as time and as the instrument's tick count.
    /// </summary>
    public class TimeObservation : IObservation
    {
        public TimeObservation(DateTime timeUtc, long tickCount)
        {
            TimeUtc = timeUtc;
            TickCount = tickCount;
        }

        public DateTime TimeUtc { get; private set; }

        public long TickCount { get; private set; }
    }
}
