using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Tests
{
    /// <summary>Collects the events of one handler; Wait returns once the count is reached or the time is up.</summary>
    public sealed class Events<T>
    {
        private readonly List<T> _list = new List<T>();

        public void Add(object sender, T e)
        {
            lock (_list) _list.Add(e);
        }

        public List<T> Wait(int count, int milliseconds = 5000)
        {
            SpinWait.SpinUntil(() => { lock (_list) return _list.Count >= count; }, milliseconds);
            lock (_list) return _list.ToList();
        }
    }
}
