/*
 * Hands out feature wrappers for a total station sensor proxy, creating each one on first request
 * and reusing it afterwards. GetInterface<T> first rejects unsupported types, then locks the
 * shared _interfaceDictionary. Inside the lock it either returns a cached wrapper through the base
 * class, or matches T against a fixed list of interface types. On a match it builds the wrapper
 * from this sensor and the native interface that _sensorProxy returns for the matching
 * SsiInterfaceTypeProxy class, caches it under T and returns it. Types not in the list fall
 * through to the base implementation, still inside the lock.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Scanner.Bridge.Features.Scan;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Face;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.HorizontalAngleAdjustment;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.IdleAngles;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.IdleData;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.InstrumentEdmRange;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Joystick;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.LaserPlummet;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.PpmCorrectionParameter;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Pressure;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.RadioConfiguration;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Reticle;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Servo;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServoFocus;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServoFocusAdvanced;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServiceInfo;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Subscriptions;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.StatusLight;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.TargetAiming;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.TargetIdScanning;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.TrackLight;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Tilt;
using Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Tracking;
using Brimeto.Ssi.DriverProxy.Vision.Bridge.Features.Vision;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.Display;
using Brimeto.Ssi.Interfaces.InstrumentEdmRange;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.StatusLight;
using Brimeto.Ssi.Interfaces.Subscriptions;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.Vision;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge
{
  /// <summary>
  /// Part of the concrete implementation for proxy classes.
  /// </summary>
 	internal class ProxyTotalStationSensor : ProxySensor
    {
		/// <summary>
		/// This constructor is for internal/certified use only.
		/// </summary>
        protected internal ProxyTotalStationSensor(IDriverProxy driverProxy)
			: base(driverProxy, InterfaceTypeMap.Map)
		{
		}

		/// <summary>
		/// Gets an interface.
		/// </summary>
        public override T GetInterface<T>()
        {
	        // The support check runs before the lock is taken. For an unsupported type the method
	        // returns default(T), which is null for these interface types, so callers must test
	        // the result before using it. Because this exit happens first, no wrapper is created
	        // or cached for such a type, and _sensorProxy is never asked for a native interface.
	        if (!IsSupported<T>()) return default(T);

	        // Find all interfaces from instruments
			lock (_interfaceDictionary)
			{
				// Check if interface is created
				if (_interfaceDictionary.ContainsKey(typeof(T)))
					return base.GetInterface<T>();

				// Each branch compares typeof(T) for exact equality, so only the listed interface
				// type itself matches. The wrapper is cast to T through object because the
				// compiler cannot convert a concrete class straight to an unconstrained generic
				// parameter. Every branch does the same three steps in order: create the wrapper,
				// cache it, return it. Creating and caching before the return is what lets a later
				// call for the same T be served by the ContainsKey check above instead of building
				// a second wrapper.
				if (typeof(T) == typeof(ISsiIdleAngles))
				{
					var sensorInterface = new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.IdleAngles.SsiIdleAngles(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_ANGLES));
					// The Add happens inside the same lock as the ContainsKey check. As a result,
					// two threads calling this method for the same T cannot both reach this line,
					// and Add never meets a duplicate key from this path. The key is the requested
					// interface type, not the wrapper's class, which is the key the cache lookup
					// uses on later calls.
					_interfaceDictionary.Add(typeof(ISsiIdleAngles), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// The native interface class passed to getInterface does not need to share a name
				// with the wrapper. Here the face wrapper is built on
				// SSI_CLASS_INTERFACE_CROSSED_OVER. A maintainer adding a branch must pick the
				// proxy class from the mapping, not from the interface name.
				if (typeof(T) == typeof(ISsiFace))
				{
					var sensorInterface = new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Face.SsiFace(this,
						_sensorProxy.getInterface(SsiInterfaceTypeProxy
							.SSI_CLASS_INTERFACE_CROSSED_OVER));
					_interfaceDictionary.Add(typeof(ISsiFace), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiJoystick))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Joystick.SsiJoystick(
							this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_JOYSTICK));
					_interfaceDictionary.Add(typeof(ISsiJoystick), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// ISsiMeasurement, ISsiMeasurePoints and ISsiSearchAndMeasure all use wrappers
				// from the Measurement namespace. Each one is still built on its own native
				// interface (MEASURE, MEASURE_POINTS and SEARCH_AND_MEASURE) and cached
				// separately. Requesting one of them never creates or returns the others.
				if (typeof(T) == typeof(ISsiMeasurement))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement.SsiMeasurement(
							this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_MEASURE));
					_interfaceDictionary.Add(typeof(ISsiMeasurement), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiMeasurePoints))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement.SsiMeasurePoints(
							this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_MEASURE_POINTS));
					_interfaceDictionary.Add(typeof(ISsiMeasurePoints), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiSearchAndMeasure))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Measurement.SsiSearchAndMeasure(
							this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_SEARCH_AND_MEASURE));
					_interfaceDictionary.Add(typeof(ISsiSearchAndMeasure), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// ISsiSearch and ISsiMultiTargetSearch come from the same Search namespace but use
				// separate native classes, REMOTE_SEARCH and REMOTE_MULTI_SEARCH. Each gets its
				// own wrapper instance and its own cache entry.
				if (typeof(T) == typeof(ISsiSearch))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search.SsiSearch(
							this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_REMOTE_SEARCH));
					_interfaceDictionary.Add(typeof(ISsiSearch), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiMultiTargetSearch))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Search.SsiMultiTargetSearch(
							this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy
								.SSI_CLASS_INTERFACE_REMOTE_MULTI_SEARCH));
					_interfaceDictionary.Add(typeof(ISsiMultiTargetSearch), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// ISsiServo and ISsiServoFocus each get their own native class, SERVO and
				// SERVO_FOCUS, and their own cache entry. ISsiServoFocusAdvanced further down is
				// likewise separate from both.
				if (typeof(T) == typeof(ISsiServo))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Servo.SsiServo(
							this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_SERVO));
					_interfaceDictionary.Add(typeof(ISsiServo), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiServoFocus))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServoFocus.SsiServoFocus(
							this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_SERVO_FOCUS));
					_interfaceDictionary.Add(typeof(ISsiServoFocus), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiTargets))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets.SsiTargets(
							this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_TARGETS));
					_interfaceDictionary.Add(typeof(ISsiTargets), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// ISsiTracking and ISsiTrackLight are created from TRACK and TRACK_LIGHT
				// respectively. They are independent entries, so obtaining one does not make the
				// other available.
				if (typeof(T) == typeof(ISsiTracking))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Tracking.SsiTracking(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_TRACK));
					_interfaceDictionary.Add(typeof(ISsiTracking), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiTrackLight))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.TrackLight.SsiTrackLight(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_TRACK_LIGHT));
					_interfaceDictionary.Add(typeof(ISsiTrackLight), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// ISsiTilt here and ISsiTiltCompensator further down both use wrappers from the
				// Tilt namespace. They are separate native interfaces, TILT and TILT_COMPENSATOR,
				// so the two are created and cached independently.
				if (typeof(T) == typeof(ISsiTilt))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Tilt.SsiTilt(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_TILT));
					_interfaceDictionary.Add(typeof(ISsiTilt), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiServiceInfo))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServiceInfo.SsiServiceInfo(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_SERVICE_INFO));
					_interfaceDictionary.Add(typeof(ISsiServiceInfo), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// The PPM correction wrapper is built on the EDM native class, not a class named
				// after PPM. Likewise the pressure wrapper below uses MET. These pairings come
				// from this branch list alone.
				if (typeof(T) == typeof(ISsiPpmCorrectionParameter))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.PpmCorrectionParameter.SsiPpmCorrectionParameter(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_EDM));
					_interfaceDictionary.Add(typeof(ISsiPpmCorrectionParameter), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiPressure))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Pressure.SsiPressure(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_MET));
					_interfaceDictionary.Add(typeof(ISsiPressure), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiTiltCompensator))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Tilt.SsiTiltCompensator(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_TILT_COMPENSATOR));
					_interfaceDictionary.Add(typeof(ISsiTiltCompensator), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiReticle))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Reticle.SsiReticle(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_RETICLE));
					_interfaceDictionary.Add(typeof(ISsiReticle), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// The cache key is ISsiTargetAimingBeta while the wrapper class is
				// SsiTargetAiming. Later requests must use ISsiTargetAimingBeta to hit this entry.
				// The same key-versus-class difference applies to ISsiDisplayBeta and
				// SsiDisplayBeta below.
				if (typeof(T) == typeof(ISsiTargetAimingBeta))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.TargetAiming.SsiTargetAiming(
							this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_TARGET_AIMING));
					_interfaceDictionary.Add(typeof(ISsiTargetAimingBeta), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiTargetIdScanning))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.TargetIdScanning.SsiTargetIdScanning(
							this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_TARGET_ID_SCANNING));
					_interfaceDictionary.Add(typeof(ISsiTargetIdScanning), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// ISsiCalibration and ISsiCorrectionValues are built on two different native
				// classes, CALIBRATION and CORRECTION_VALUES, even though both concern instrument
				// adjustment values. Each is cached under its own interface type.
				if (typeof(T) == typeof(ISsiCalibration))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration.SsiCalibration(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_CALIBRATION));
					_interfaceDictionary.Add(typeof(ISsiCalibration), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiCorrectionValues))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues.SsiCorrectionValues(
							this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_CORRECTION_VALUES));
					_interfaceDictionary.Add(typeof(ISsiCorrectionValues), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// The radio configuration wrapper uses the totalstation-specific native class
				// RADIO_CONFIG_TOTALSTATION and is keyed by ISsiRadioConfigurationTS.
				if (typeof(T) == typeof(ISsiRadioConfigurationTS))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.RadioConfiguration.SsiRadioConfigurationTS(
							this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy
								.SSI_CLASS_INTERFACE_RADIO_CONFIG_TOTALSTATION));
					_interfaceDictionary.Add(typeof(ISsiRadioConfigurationTS), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// This wrapper, and the scanner one below, come from the Vision and Scanner proxy
				// namespaces rather than TotalStation ones. They are still constructed with this
				// sensor and cached in the same dictionary, so they follow the same create-once
				// rule as the total station features.
				if (typeof(T) == typeof(ISsiVision))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.Vision.Bridge.Features.Vision.SsiVision(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_VISION));
					_interfaceDictionary.Add(typeof(ISsiVision), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiScanner))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.Scanner.Bridge.Features.Scan.SsiScanner(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_SCAN));
					_interfaceDictionary.Add(typeof(ISsiScanner), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// The display wrapper is obtained from the plain DISPLAY native class, while the
				// interface it is cached under is ISsiDisplayBeta.
				if (typeof(T) == typeof(ISsiDisplayBeta))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta.SsiDisplayBeta(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_DISPLAY));
					_interfaceDictionary.Add(typeof(ISsiDisplayBeta), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiStatusLight))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.StatusLight.SsiStatusLight(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_STATUS_LIGHT));
					_interfaceDictionary.Add(typeof(ISsiStatusLight), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// Laser plummet and horizontal angle adjustment follow the same pattern. Each uses
				// its own native class, LASER_PLUMMET and HORIZONTAL_ANGLE_ADJUSTMENT.
				if (typeof(T) == typeof(ISsiLaserPlummet))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.LaserPlummet.SsiLaserPlummet(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_LASER_PLUMMET));
					_interfaceDictionary.Add(typeof(ISsiLaserPlummet), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiHorizontalAngleAdjustment))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.HorizontalAngleAdjustment.SsiHorizontalAngleAdjustment(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_HORIZONTAL_ANGLE_ADJUSTMENT));
					_interfaceDictionary.Add(typeof(ISsiHorizontalAngleAdjustment), sensorInterface);
					return (T) (object) sensorInterface;
				}

				if (typeof(T) == typeof(ISsiServoFocusAdvanced))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServoFocusAdvanced.SsiServoFocusAdvanced(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_SERVO_FOCUS_ADVANCED));
					_interfaceDictionary.Add(typeof(ISsiServoFocusAdvanced), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// The EDM range wrapper uses INSTRUMENT_EDM_RANGE, a different native class from
				// the EDM one used for PPM correction above. Requesting one interface does not
				// create the other.
				if (typeof(T) == typeof(ISsiInstrumentEdmRange))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.InstrumentEdmRange.SsiInstrumentEdmRange(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_INSTRUMENT_EDM_RANGE));
					_interfaceDictionary.Add(typeof(ISsiInstrumentEdmRange), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// ISsiIdleData uses IDLE_DATA, separate from ISsiIdleAngles at the top of the
				// list, which uses the ANGLES class.
				if (typeof(T) == typeof(ISsiIdleData))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.IdleData.SsiIdleData(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_IDLE_DATA));
					_interfaceDictionary.Add(typeof(ISsiIdleData), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// ISsiSubscriptions is the last type with its own branch. Any new feature type
				// must get a branch above the final fallback, or it will be handled by the base
				// class instead.
				if (typeof(T) == typeof(ISsiSubscriptions))
				{
					var sensorInterface =
						new Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Subscriptions.SsiSubscriptions(this,
							_sensorProxy.getInterface(SsiInterfaceTypeProxy.SSI_CLASS_INTERFACE_SUBSCRIPTIONS));
					_interfaceDictionary.Add(typeof(ISsiSubscriptions), sensorInterface);
					return (T) (object) sensorInterface;
				}

				// Reached only for types that passed the support check but match no branch here.
				// The lock is still held, so whatever the base class does for such types is
				// serialized with the creation branches above.
				return base.GetInterface<T>();			
			}
        }
    }
}
