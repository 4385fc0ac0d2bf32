/*
 * Pairs the common feature types with native interface types, so ProxySensor.IsSupported can ask
 * the native sensor about a feature. Fill runs once, in the MappingTable constructor, when the
 * shared Map is built.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Maps the interface types of the features common to all sensor kinds to the native
    /// interface types. Sensor kinds derive from it to add their own features.
    /// </summary>
    public class InterfaceTypeMap : MappingTable<InterfaceTypeMap, InterfaceType, SsiInterfaceTypeProxy>
    {
        /// <summary>
        /// Each key and each native value may appear only once; a repeat makes Add throw while the
        /// shared map is built.
        /// </summary>
        protected override void Fill()
        {
            Add(InterfaceType.Servo, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_Servo);
            Add(InterfaceType.Joystick, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_Joystick);
            Add(InterfaceType.Tilt, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_Tilt);
            Add(InterfaceType.TiltCompensator, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_TiltCompensator);
            Add(InterfaceType.ServiceInfo, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_ServiceInfo);
            // The names differ here: PpmCorrectionParameter is looked up as the native Edm type,
            // and Pressure, below, as Met.
            Add(InterfaceType.PpmCorrectionParameter, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_Edm);
            Add(InterfaceType.Pressure, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_Met);
            Add(InterfaceType.Calibration, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_Calibration);
            Add(InterfaceType.CorrectionValues, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_CorrectionValues);
            Add(InterfaceType.InstrumentEdmRange, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_InstrumentEdmRange);
            Add(InterfaceType.Subscriptions, SsiInterfaceTypeProxy.SsiInterfaceTypeProxy_Subscriptions);
        }
    }
}
