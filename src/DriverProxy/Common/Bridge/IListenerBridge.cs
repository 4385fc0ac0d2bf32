using System;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A native listener that passes what it receives to a .NET event handler through its queue.
    /// </summary>
    public interface IListenerBridge<TEventArgs>
    {
        /// <summary>
        /// The queue for received events; null while the listener is not registered.
        /// </summary>
        IEventInvokeQueue<TEventArgs> EventInvokeQueue { get; set; }

        EventHandler<TEventArgs> EventHandler { get; set; }
    }
}
