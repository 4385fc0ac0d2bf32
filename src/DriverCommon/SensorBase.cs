/*
 * An abstract base for a driver's sensor: its connection state, connecting, and a check and lookup
 * of feature interfaces by type, all left to the driver.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Base of the drivers' sensors.
    /// </summary>
    public abstract class SensorBase : ISensor
    {
        public abstract ConnectionState ConnectionState { get; }

        public abstract void Connect();

        public abstract bool IsSupported<T>();

        public abstract T GetInterface<T>();
    }
}
