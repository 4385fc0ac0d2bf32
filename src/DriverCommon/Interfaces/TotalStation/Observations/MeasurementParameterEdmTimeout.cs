/*
 * Holds the distance meter's timeout with a minimum and a maximum limit. The limits are fixed by
 * the constructor, while the timeout itself stays changeable through a virtual property.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement parameter: the distance meter's timeout, within its limits.
    /// </summary>
    public abstract class MeasurementParameterEdmTimeout : IMeasurementParameter
    {
        private int _edmTimeout;

        protected MeasurementParameterEdmTimeout(int edmTimeout, int edmTimeoutMinLimit, int edmTimeoutMaxLimit)
        {
            _edmTimeout = edmTimeout;
            EdmTimeoutMinLimit = edmTimeoutMinLimit;
            EdmTimeoutMaxLimit = edmTimeoutMaxLimit;
        }

        /// <summary>
        /// Neither the constructor nor the setter checks the timeout against the limits: with
        /// limits 1 and 10, a value of 20 is kept.
        /// </summary>
        public virtual int EdmTimeout
        {
            get { return _edmTimeout; }
            set { _edmTimeout = value; }
        }

        public int EdmTimeoutMinLimit { get; private set; }

        public int EdmTimeoutMaxLimit { get; private set; }
    }
}
