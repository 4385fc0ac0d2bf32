/*
 * Holds the angles at which to measure, given at construction. The virtual Angles property stores
 * any value without checks, so a derived driver can override it to validate or react.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement parameter: the angles to measure at.
    /// </summary>
    public abstract class MeasurementParameterAngle : IMeasurementParameter
    {
        private SphericalAngles _angles;

        protected MeasurementParameterAngle(SphericalAngles angles)
        {
            _angles = angles;
        }

        public virtual SphericalAngles Angles
        {
            get { return _angles; }
            set { _angles = value; }
        }
    }
}
