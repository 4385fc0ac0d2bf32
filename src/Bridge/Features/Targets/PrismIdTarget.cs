/*
 * Adds a target ID, read and written through the proxy on each access, and lists the IDs the proxy
 * reports as supported.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
	internal class PrismIdTarget : PrismAdvancedTarget, IPrismIdTarget
	{
		protected internal PrismIdTarget( ITargetProxy proxyObject, TargetType targetType ) : base( proxyObject, targetType )
		{
		}

		public int TargetId
		{
			get
			{
				return ITargetProxy.getPrismIdTarget( ProxyObject ).getTargetId();
			}
			set
			{
				ITargetProxy.getPrismIdTarget( ProxyObject ).setTargetId( value );
			}
		}

		public IEnumerable<int> ListSupportedTargetIds()
		{
			// ToList copies the IDs when the method is called, so the caller gets a fixed snapshot
			// rather than a live view of the proxy's sequence.
			return ITargetProxy.getPrismIdTarget( ProxyObject ).listSupportedTargetIds().ToList();
		}
	}
}
