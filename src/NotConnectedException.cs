using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Thrown when a sensor or one of its features is used before the sensor is connected.
    /// </summary>
    public class NotConnectedException : Exception
    {
        public NotConnectedException()
            : base("The sensor is not connected.")
        {
        }
    }
}
