namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A bridge object that wraps a native proxy object.
    /// </summary>
    public interface IProxyObjectHolder<T>
    {
        T ProxyObject { get; }

        /// <summary>
        /// Reads the values that the bridge object keeps from the native proxy object again.
        /// </summary>
        void UpdateFromProxy();
    }
}
