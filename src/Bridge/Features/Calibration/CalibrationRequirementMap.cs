/*
 * Pairs managed calibration requirement types with their proxy counterparts, and converts
 * requirement objects returned by the proxy into managed requirement types that carry a minimum
 * and a maximum.
 */
using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Calibration
{
    internal class CalibrationRequirementMap : MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>
    {
        /// <summary>
        /// Registers the only two pairs the table knows. The calibration classes translate through
        /// them in both directions, with MapKeyToValue and MapValueToKey.
        /// </summary>
        protected override void Fill()
        {
            Add(CalibrationRequirementTypeTotalstation.SlopeDistance, CalibrationRequirementTypeProxy.SlopeDistance);
            Add(CalibrationRequirementTypeTotalstation.VerticalAngle, CalibrationRequirementTypeProxy.VerticalAngle);
        }

        public ICalibrationRequirement MapCalibrationRequirement(ICalibrationRequirementProxy calibrationRequirementProxy)
        {
            // The proxy's reported type decides the concrete class. Each case casts the proxy
            // through the matching static accessor and copies its minimum and maximum into a new
            // managed object.
            switch (calibrationRequirementProxy.getType())
            {
                case CalibrationRequirementTypeProxy.VerticalAngle:
                    ICalibrationRequirementVerticalAngleProxy tsCalibrationRequirementVerticalAngle = ICalibrationRequirementVerticalAngleProxy.getCalibrationRequirementVerticalAngle(calibrationRequirementProxy);
                    
                    return new CalibrationRequirementVerticalAngle(tsCalibrationRequirementVerticalAngle.getVerticalAngleMin(),
                        tsCalibrationRequirementVerticalAngle.getVerticalAngleMax());

                case CalibrationRequirementTypeProxy.SlopeDistance:
                    ICalibrationRequirementSlopeDistanceProxy tsCalibrationRequirementSlopeDistance = ICalibrationRequirementSlopeDistanceProxy.getCalibrationRequirementSlopeDistance(calibrationRequirementProxy);
                   
                    return new CalibrationRequirementSlopeDistance(tsCalibrationRequirementSlopeDistance.getSlopeDistanceMin(),
                                                                   tsCalibrationRequirementSlopeDistance.getSlopeDistanceMax());
                // Any other proxy type throws ArgumentOutOfRangeException, including a pair added
                // to Fill without a matching case here.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
