using System;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Holds one native listener for a .NET event: the listener is registered with the native
    /// feature while the event has handlers and serves all of them.
    /// </summary>
    public class ListenerBridgeContainer<TEventArgs, TListener>
        where TListener : class, IListenerBridge<TEventArgs>, new()
    {
        private readonly SensorBase _sensor;
        private readonly Action<TListener> _addListener;
        private readonly Action<TListener> _removeListener;
        // Also keeps the listener alive while the native side holds it.
        private readonly TListener _listener = new TListener();

        /// <param name="sensor">The sender of the raised events.</param>
        /// <param name="addListener">Registers a listener with the native feature.</param>
        /// <param name="removeListener">Unregisters a listener from the native feature.</param>
        public ListenerBridgeContainer(SensorBase sensor, Action<TListener> addListener, Action<TListener> removeListener)
        {
            _sensor = sensor;
            _addListener = addListener;
            _removeListener = removeListener;
        }

        /// <summary>
        /// The listener shared by all handlers of the event.
        /// </summary>
        public TListener GetListener()
        {
            return _listener;
        }

        public void Add(EventHandler<TEventArgs> eventHandler)
        {
            if (eventHandler == null)
            {
                return;
            }
            lock (_listener)
            {
                bool first = _listener.EventHandler == null;
                _listener.EventHandler += eventHandler;
                if (first)
                {
                    _listener.EventInvokeQueue = new EventInvokeQueue<TEventArgs>(_sensor, _listener);
                    _addListener(_listener);
                }
            }
        }

        public void Remove(EventHandler<TEventArgs> eventHandler)
        {
            lock (_listener)
            {
                if (_listener.EventHandler == null)
                {
                    return;
                }
                _listener.EventHandler -= eventHandler;
                if (_listener.EventHandler == null)
                {
                    _removeListener(_listener);
                    _listener.EventInvokeQueue = null;
                }
            }
        }
    }
}
