/*
 * Reads the instrument's EDM range from the proxy and returns it as an
 * InstrumentEdmRangeTotalStation. Missing total-station details become NaN bounds.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.InstrumentEdmRange
{
	using Common.Bridge;
	using Common.Wrapper;
	using Connection;
	using Wrapper;
	using DriverCommon.Interfaces.InstrumentEdmRange;
	using DriverCommon.Interfaces.TotalStation.InstrumentEdmRange;
	using Interfaces.InstrumentEdmRange;


	internal class SsiInstrumentEdmRange : SsiInstrumentEdmRangeBase
	{
		private readonly ProxySensor _proxySensor;

		public SsiInstrumentEdmRange(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
		{
			_proxySensor = proxySensor;

			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			// Resolved once, after the connection check, and kept for every later read.
			_interfaceProxy = ISsiInstrumentEdmRangeProxy.getInstrumentEdmRange(interfaceProxy);
		}

		private readonly ISsiInstrumentEdmRangeProxy _interfaceProxy;

		#region ISsiInstrumentEdmRange Member

		public override IInstrumentEdmRange GetInstrumentEdmRange()
		{
			IInstrumentEdmRangeProxy proxy = _interfaceProxy.getInstrumentEdmRange();

			// A null proxy result is passed on as null, instead of becoming an object with empty
			// bounds.
			if (proxy == null)
			{
				return null;
			}

			// These NaN values are kept when the range is not a total-station range. In that case
			// the caller gets an object whose minimum and maximum are both NaN.
			double edmRangeMin = double.NaN;
			double edmRangeMax = double.NaN;

			// This getter is tested for null, so a range without total-station data skips the read
			// below.
			IInstrumentEdmRangeTotalStationProxy totalStationProxy =
				IInstrumentEdmRangeTotalStationProxy.getInstrumentEdmRangeTotalStation(proxy);

			if (totalStationProxy != null)
			{
				edmRangeMin = totalStationProxy.getEdmRangeMinimum();
				edmRangeMax = totalStationProxy.getEdmRangeMaximum();
			}

			// For example, a proxy reporting 1.5 and 3500 yields a range with minimum 1.5 and
			// maximum 3500.
			return new InstrumentEdmRangeTotalStation(edmRangeMin, edmRangeMax);
		}

		#endregion
	}
}
