/*
 * Turns calibration containers reported by the proxy into the matching total-station wrapper
 * objects. It chooses the wrapper from the container's proxy type and narrows the container with
 * the static get method of the matching proxy interface. It also maps proxy calibration types to
 * CalibrationTypeTotalStation values. Both mappings override the common SsiCalibration and fall
 * back to its implementation for any type not listed here, so a type missing from a switch is
 * handled by the base rather than failing here. The sensor passed to the constructor is shared by
 * every wrapper this class creates.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration
{
    internal class SsiCalibration : Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.SsiCalibration
    {
        /// <summary>
        /// Kept so that each wrapper created in MapCalibration gets the same sensor this instance
        /// was built with.
        /// </summary>
        private readonly ProxySensor _proxySensor;

        public SsiCalibration(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
            : base(proxySensor, interfaceProxy)
        {
            _proxySensor = proxySensor;
        }

        /// <summary>
        /// Reads the container's type once and builds a new wrapper on every call; no wrapper is
        /// cached here.
        /// </summary>
        protected override CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
        {
            switch (calibrationContainerProxy.getType())
            {
                // The plain Autolock proxy type becomes the automatic autolock wrapper, while the
                // parameter-container type below becomes AutolockCalibration; MapCalibrationType
                // follows the same split.
                case CalibrationTypeProxy.Autolock:
                    return new AutolockCalibrationAutomatic(_proxySensor, IAutolockAutomaticCalibrationProxy.getAutolockAutomaticCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.Autolock_calibration_parameter_container:
                    return new AutolockCalibration(_proxySensor, IAutolockCalibrationProxy.getAutolockCalibration(calibrationContainerProxy));
                // Autolock_reset, Baf_detection, Camera, Camera_reset, Laser and Laser_focus are
                // wrapped here but have no case in MapCalibrationType, so their public type comes
                // from the base mapping.
                case CalibrationTypeProxy.Autolock_reset:
                    return new AutolockCalibrationReset(_proxySensor, IAutolockCalibrationResetProxy.getAutolockCalibrationReset(calibrationContainerProxy));
                // Baf_detection containers are wrapped as AutoFocusCalibration.
                case CalibrationTypeProxy.Baf_detection:
                    return new AutoFocusCalibration(_proxySensor, IAutoFocusCalibrationProxy.getAutoFocusCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.Camera:
                    return new CameraCalibrationAutomatic(_proxySensor, ICameraCalibrationAutomaticProxy.getCameraCalibrationAutomatic(calibrationContainerProxy));
                case CalibrationTypeProxy.Camera_reset:
                    return new CameraCalibrationReset(_proxySensor, ICameraCalibrationResetProxy.getCameraCalibrationReset(calibrationContainerProxy));
                case CalibrationTypeProxy.Laser:
                    return new LaserCalibration(_proxySensor, ILaserCalibrationProxy.getLaserCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.Laser_focus:
                    return new LaserFocusCalibration(_proxySensor, ILaserFocusCalibrationProxy.getLaserFocusCalibration(calibrationContainerProxy));

                //
                //CalibrationTypeTotalStation
                //
                case CalibrationTypeProxy.Collimation_error:
                    return new CollimationErrorCalibration(_proxySensor, ICollimationErrorCalibrationProxy.getCollimationErrorCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.Trunnion_axis_error:
                    return new TrunnionAxisErrorCalibration(_proxySensor, ITrunnionAxisErrorCalibrationProxy.getTrunnionAxisErrorCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.Collimation_And_TrunnionAxisError:
                    return new CollimationAndTrunnionAxisErrorCalibration(_proxySensor, ICollimationAndTrunnionAxisErrorCalibrationProxy.getCollimationAndTrunnionAxisErrorCalibration(calibrationContainerProxy));
                // The compensator wrapper is built on the tilt compensator proxy interface.
                case CalibrationTypeProxy.Compensator:
                    return new CompensatorCalibration(_proxySensor, ITiltCompensatorCalibrationProxy.getTiltCompensatorCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.Green_high_power_laser:
                    return new GreenHighPowerLaserCalibration(_proxySensor, IGreenHighPowerLaserCalibrationProxy.getGreenHighPowerLaserCalibration(calibrationContainerProxy));
                // The automatic parameter container becomes FieldCalibrationAutomatic, not an
                // autolock wrapper.
                case CalibrationTypeProxy.Automatic_calibration_parameter_container:
                    return new FieldCalibrationAutomatic(_proxySensor, IFieldCalibrationAutomaticProxy.getFieldCalibrationAutomatic(calibrationContainerProxy));
                // Self-test results are exposed as a SystemCalibrationReport.
                case CalibrationTypeProxy.Self_test_result:
                    return new SystemCalibrationReport(_proxySensor, ISystemCalibrationReportProxy.getSystemCalibrationReport(calibrationContainerProxy));
                default:
                    // Any type not matched above is left to the base implementation.
                    return base.MapCalibration(calibrationContainerProxy);
            }            
        }

        /// <summary>
        /// Maps nine proxy types to CalibrationTypeTotalStation values and returns the base result
        /// for every other type; for example, Compensator yields
        /// CalibrationTypeTotalStation.Compensator, while Camera goes to the base.
        /// </summary>
        protected override CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
        {
            switch (calibrationTypeProxy)
            {
                case CalibrationTypeProxy.Autolock:
                    // The names are not one to one here: Autolock becomes AutolockAutomatic,
                    // matching the wrapper chosen in MapCalibration.
                    return CalibrationTypeTotalStation.AutolockAutomatic;

                case CalibrationTypeProxy.Autolock_calibration_parameter_container:
                    return CalibrationTypeTotalStation.Autolock;

                case CalibrationTypeProxy.Collimation_error:
                    return CalibrationTypeTotalStation.CollimationError;

                case CalibrationTypeProxy.Trunnion_axis_error:
                    return CalibrationTypeTotalStation.TrunnionAxisError;

                case CalibrationTypeProxy.Collimation_And_TrunnionAxisError:
                    return CalibrationTypeTotalStation.CollimationAndTrunnionAxisError;

                case CalibrationTypeProxy.Compensator:
                    return CalibrationTypeTotalStation.Compensator;

                case CalibrationTypeProxy.Green_high_power_laser:
                    return CalibrationTypeTotalStation.GreenHighPowerLaser;

                case CalibrationTypeProxy.Automatic_calibration_parameter_container:
                    // Like its wrapper, this container type reports FieldCalibrationAutomatic.
                    return CalibrationTypeTotalStation.FieldCalibrationAutomatic;

                case CalibrationTypeProxy.Self_test_result:
                    return CalibrationTypeTotalStation.SystemCalibrationReport;

                default:
                    return base.MapCalibrationType(calibrationTypeProxy);
            }            
        }
    }
}
