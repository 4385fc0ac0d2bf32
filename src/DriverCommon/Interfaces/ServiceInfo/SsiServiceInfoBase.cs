using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo
{
    /// <summary>
    /// Base of the service information feature of a driver. The driver supplies every kind of
    /// information it has through ServiceInfos.
    /// </summary>
    public abstract class SsiServiceInfoBase : ISsiServiceInfo
    {
        protected abstract IEnumerable<IServiceInfo> ServiceInfos { get; }

        public T GetServiceInfo<T>() where T : class, IServiceInfo
        {
            return ServiceInfos.OfType<T>().FirstOrDefault();
        }
    }
}
