/*
 * Passes reads and writes of the horizontal angle offset straight through to the instrument's
 * adjustment proxy. Both calls first check the sensor and throw NotConnectedException unless it
 * reports Connected. No value is cached, so each read asks the proxy again.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.HorizontalAngleAdjustment
{
	using Common.Bridge;
	using Common.Wrapper;
	using Connection;
	using Wrapper;
	using DriverCommon.Interfaces.TotalStation;


	internal class SsiHorizontalAngleAdjustment : SsiHorizontalAngleAdjustmentBase
	{
		private readonly ProxySensor _proxySensor;

		public SsiHorizontalAngleAdjustment(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
		{
			_proxySensor = proxySensor;
			// The typed adjustment proxy is resolved once from the generic interface proxy and
			// reused for every later call.
			_interface = ISsiHorizontalAngleAdjustmentProxy.getSsiHorizontalAngleAdjustment(interfaceProxy);
		}

		private readonly ISsiHorizontalAngleAdjustmentProxy _interface;

		#region ISsiHorizontalAngleAdjustment Members

		public override double GetHorizontalAngleOffset()
		{
			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			// Returned as delivered by the proxy, with no conversion of units or range.
			return _interface.getHorizontalAngleOffset();
		}

		public override void SetHorizontalAngleOffset(double horizontalAngleOffset)
		{
			if (_proxySensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			_interface.setHorizontalAngleOffset(horizontalAngleOffset);
		}

		#endregion
	}
}
