/*
 * Wraps a 360 target proxy that has a target ID and adds a check-ID mode. The mode is translated
 * between Brimeto360CheckIdMode and the proxy's Brimeto360CheckIdModeProxy values through one
 * private mapping table. Each read or write goes straight to the proxy taken from ProxyObject.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
	internal class Brimeto360Target : PrismIdTarget, IBrimeto360Target
	{
		/// <summary>
		/// Pairs each of the three public modes with its proxy value. CheckIdMode and
		/// ListSupportedCheckIdModes both translate through this one table, so a new mode needs an
		/// entry here.
		/// </summary>
		private class Brimeto360CheckIdModeMap : MappingTable<Brimeto360CheckIdModeMap, Brimeto360CheckIdMode, Brimeto360CheckIdModeProxy>
		{
			protected override void Fill()
			{
				base.Add( Brimeto360CheckIdMode.Search, Brimeto360CheckIdModeProxy.TCID_Search );
				base.Add( Brimeto360CheckIdMode.SearchAndMeasure, Brimeto360CheckIdModeProxy.TCID_SearchAndMeasure );
				base.Add( Brimeto360CheckIdMode.Always, Brimeto360CheckIdModeProxy.TCID_Always );
			}
		}

		protected internal Brimeto360Target( ITargetProxy proxyObject, TargetType targetType ) : base( proxyObject, targetType )
		{
		}

		public Brimeto360CheckIdMode CheckIdMode
		{
			get
			{
				return MappingTable<Brimeto360CheckIdModeMap, Brimeto360CheckIdMode, Brimeto360CheckIdModeProxy>.Map.MapValueToKey( ITargetProxy.getBrimeto360Target( ProxyObject ).getCheckIdMode() );
			}
			set
			{
				ITargetProxy.getBrimeto360Target( ProxyObject ).setCheckIdMode( MappingTable<Brimeto360CheckIdModeMap, Brimeto360CheckIdMode, Brimeto360CheckIdModeProxy>.Map.MapKeyToValue( value ) );
			}
		}

		public IEnumerable<Brimeto360CheckIdMode> ListSupportedCheckIdModes()
		{
			// The proxy list is fetched when this method runs, but Select is deferred. Each mode
			// is mapped only as the result is enumerated, and mapped again on every
			// re-enumeration.
			return ITargetProxy.getBrimeto360Target( ProxyObject ).listSupportedCheckIdModes().Select( ( Brimeto360CheckIdModeProxy supportedCheckIdMode ) =>
			{
				return MappingTable<Brimeto360CheckIdModeMap, Brimeto360CheckIdMode, Brimeto360CheckIdModeProxy>.Map.MapValueToKey( supportedCheckIdMode );
			} );
		}
	}
}
