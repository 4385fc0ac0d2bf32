/*
 * Maps each interface type a total station driver offers to a value of the aliased wrapper proxy
 * type, on top of the entries the shared base map adds. Other code reaches the map through the
 * single static instance Map. Fill runs the base additions first and then adds the total station,
 * vision, scanner, status light and display entries. Each entry pairs an InterfaceType key with a
 * proxy value.
 */
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge
{
    using TRTS = Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy;

    /// <summary>
    /// Maps the interface types of the base class to the wrapper classes.
    /// </summary>
    /// <seealso cref="Brimeto.Ssi.DriverProxy.Common.Bridge.InterfaceTypeMap" />
    class InterfaceTypeMap : Common.Bridge.InterfaceTypeMap
    {
        /// <summary>
        /// Shared instance, created when the class is first initialized, through which the map is
        /// reached.
        /// </summary>
        internal static readonly InterfaceTypeMap Map = new InterfaceTypeMap();

        /// <inheritdoc />
        protected override void Fill()
        {
            // Runs the base class's own additions before the total station specific ones below.
            base.Fill();

            // Add takes an InterfaceType key, so values from the total station enum are converted
            // by cast, which keeps their numeric value unchanged.
            Add((InterfaceType)InterfaceTypeTotalStation.Face, TRTS.SsiInterfaceTypeProxy_Face);
            Add((InterfaceType)InterfaceTypeTotalStation.IdleAngles, TRTS.SsiInterfaceTypeProxy_IdleAngles);
            Add((InterfaceType)InterfaceTypeTotalStation.Measurement, TRTS.SsiInterfaceTypeProxy_Measurement);
            Add((InterfaceType)InterfaceTypeTotalStation.MeasurePoints, TRTS.SsiInterfaceTypeProxy_MeasurePts);
            Add((InterfaceType)InterfaceTypeTotalStation.Reticle, TRTS.SsiInterfaceTypeProxy_Reticle);
            Add((InterfaceType)InterfaceTypeTotalStation.Search, TRTS.SsiInterfaceTypeProxy_Search);
            Add((InterfaceType)InterfaceTypeTotalStation.MultiTargetSearch, TRTS.SsiInterfaceTypeProxy_MultiTarget);
            Add((InterfaceType)InterfaceTypeTotalStation.Target, TRTS.SsiInterfaceTypeProxy_Target);
            Add((InterfaceType)InterfaceTypeTotalStation.Tracking, TRTS.SsiInterfaceTypeProxy_Tracking);
            Add((InterfaceType)InterfaceTypeTotalStation.TrackLight, TRTS.SsiInterfaceTypeProxy_TrackLight);
            Add((InterfaceType)InterfaceTypeTotalStation.HorizontalAngleAdjustment, TRTS.SsiInterfaceTypeProxy_Horz);
            Add((InterfaceType)InterfaceTypeTotalStation.TargetAiming, TRTS.SsiInterfaceTypeProxy_TargetAiming);
            Add((InterfaceType)InterfaceTypeTotalStation.TargetIdScanning, TRTS.SsiInterfaceTypeProxy_TargetIdScanning);
            // StatusLight and Display are members of InterfaceType itself and need no cast, unlike
            // the neighbouring entries.
            Add(Interfaces.InterfaceType.StatusLight, TRTS.SsiInterfaceTypeProxy_StatusLight);
            Add((InterfaceType)InterfaceTypeTotalStation.ServoFocus, TRTS.SsiInterfaceTypeProxy_ServoFocus);
            Add((InterfaceType)InterfaceTypeTotalStation.ServoFocusAdvanced, TRTS.SsiInterfaceTypeProxy_ServoFocusAdvanced);
            Add((InterfaceType)InterfaceTypeTotalStation.RadioConfigurationTS, TRTS.SsiInterfaceTypeProxy_RadioConfigTS);
            Add((InterfaceType)InterfaceTypeTotalStation.LaserPlummet, TRTS.SsiInterfaceTypeProxy_LaserPlummet);
            // Vision and scanner keys come from their own enums and are cast the same way as the
            // total station ones.
            Add((InterfaceType)Interfaces.Vision.InterfaceTypeVision.Vision, TRTS.SsiInterfaceTypeProxy_Vision);
            Add((InterfaceType)Interfaces.Scanner.InterfaceTypeScanner.Scanner, TRTS.SsiInterfaceTypeProxy_Scanner);
            Add(Interfaces.InterfaceType.Display, TRTS.SsiInterfaceTypeProxy_Display);
            Add((InterfaceType)InterfaceTypeTotalStation.SearchAndMeasure, TRTS.SsiInterfaceTypeProxy_SearchAndMeasure);
            Add((InterfaceType)InterfaceTypeTotalStation.IdleData, TRTS.SsiInterfaceTypeProxy_IdleData);
        }
    }
}
