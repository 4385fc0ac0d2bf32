namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Takes the events that a native listener receives and raises them, in order, on the
    /// listener's event handler.
    /// </summary>
    public interface IEventInvokeQueue<TEventArgs>
    {
        void Enqueue(TEventArgs eventArgs);
    }
}
