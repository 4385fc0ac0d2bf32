/*
 * Adds the search-and-measure feature of a proxied total station by reusing the SsiMeasurement
 * base class and overriding only the interface type it reports.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement
{

    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.TotalStation;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    class SsiSearchAndMeasure : SsiMeasurement, ISsiSearchAndMeasure
    {
        #region Construction
        /// <summary>
        /// Both arguments are passed straight to the base class, and this class keeps no state of
        /// its own.
        /// </summary>
        public SsiSearchAndMeasure(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
            : base(proxySensor, interfaceProxy)
        {
        }
        #endregion

        public override InterfaceType InterfaceType
        {
            get
            {
                // The total-station enum value is cast to the shared InterfaceType so the feature
                // can be identified through the common property.
                return (InterfaceType)InterfaceTypeTotalStation.SearchAndMeasure;
            }
        }
    }
}
