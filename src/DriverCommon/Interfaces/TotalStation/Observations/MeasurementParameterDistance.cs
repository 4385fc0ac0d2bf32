/*
 * Holds an expected slope distance and its tolerance. Both are set by the constructor and can be
 * replaced through virtual properties that store values unchanged.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement parameter: the expected slope distance and its tolerance.
    /// </summary>
    public abstract class MeasurementParameterDistance : IMeasurementParameter
    {
        private double _slopeDistance;
        private double _tolerance;

        protected MeasurementParameterDistance(double slopeDistance, double tolerance)
        {
            _slopeDistance = slopeDistance;
            _tolerance = tolerance;
        }

        public virtual double SlopeDistance
        {
            get { return _slopeDistance; }
            set { _slopeDistance = value; }
        }

        /// <summary>
        /// Neither setter checks its range, so a negative distance or tolerance is stored as given,
        /// unlike the servo focus distance.
        /// </summary>
        public virtual double Tolerance
        {
            get { return _tolerance; }
            set { _tolerance = value; }
        }
    }
}
