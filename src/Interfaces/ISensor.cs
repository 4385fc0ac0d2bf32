using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// A sensor of an instrument; hands out the features (ISsi... interfaces) it supports.
    /// </summary>
    public interface ISensor
    {
        ConnectionState ConnectionState { get; }

        void Connect();

        /// <summary>
        /// Whether the instrument supports the feature <typeparamref name="T"/>.
        /// </summary>
        /// <exception cref="NotConnectedException">The sensor is not connected.</exception>
        bool IsSupported<T>();

        /// <summary>
        /// The feature <typeparamref name="T"/>, or null when the instrument does not support it.
        /// </summary>
        /// <exception cref="NotConnectedException">The sensor is not connected.</exception>
        T GetInterface<T>();
    }
}
