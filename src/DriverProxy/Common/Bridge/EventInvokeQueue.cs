using System;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Raises each enqueued event at once on the listener's event handler, one event at a time.
    /// </summary>
    internal class EventInvokeQueue<TEventArgs> : IEventInvokeQueue<TEventArgs>
    {
        private readonly object _sender;
        private readonly IListenerBridge<TEventArgs> _listener;

        public EventInvokeQueue(object sender, IListenerBridge<TEventArgs> listener)
        {
            _sender = sender;
            _listener = listener;
        }

        public void Enqueue(TEventArgs eventArgs)
        {
            lock (this)
            {
                EventHandler<TEventArgs> eventHandler = _listener.EventHandler;
                if (eventHandler != null)
                {
                    eventHandler(_sender, eventArgs);
                }
            }
        }
    }
}
