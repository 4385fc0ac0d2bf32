/*
 * Holds a requested standard deviation for the distance, together with a minimum and a maximum
 * limit. The limits are fixed by the constructor, while the standard deviation stays changeable.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement parameter: the standard deviation the distance must reach, within its limits.
    /// </summary>
    public abstract class MeasurementParameterDistancePrecision : IMeasurementParameter
    {
        private double _standardDeviation;

        protected MeasurementParameterDistancePrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            _standardDeviation = standardDeviation;
            StandardDeviationMinLimit = standardDeviationMinLimit;
            StandardDeviationMaxLimit = standardDeviationMaxLimit;
        }

        /// <summary>
        /// The setter does not compare the value with the limits: with limits 0.001 and 0.01,
        /// setting 0.05 is stored as is.
        /// </summary>
        public virtual double StandardDeviation
        {
            get { return _standardDeviation; }
            set { _standardDeviation = value; }
        }

        public double StandardDeviationMinLimit { get; private set; }

        public double StandardDeviationMaxLimit { get; private set; }
    }
}
