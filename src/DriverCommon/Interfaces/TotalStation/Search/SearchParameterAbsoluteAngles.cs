/*
 * An abstract search parameter that holds a horizontal start angle, a horizontal stop angle and
 * one vertical angle. They are set at construction and can be changed through virtual properties.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter: the search area between two horizontal angles at a vertical angle.
    /// </summary>
    public abstract class SearchParameterAbsoluteAngles : ISearchParameter
    {
        private double _horizontalStartAngle;
        private double _horizontalStopAngle;
        private double _verticalAngle;

        /// <summary>
        /// All three arguments are doubles, so swapping start and stop still compiles and silently
        /// changes the search area.
        /// </summary>
        protected SearchParameterAbsoluteAngles(double horizontalStartAngle, double horizontalStopAngle, double verticalAngle)
        {
            _horizontalStartAngle = horizontalStartAngle;
            _horizontalStopAngle = horizontalStopAngle;
            _verticalAngle = verticalAngle;
        }

        /// <summary>
        /// The start and stop angles are plain storage: a start greater than the stop is neither
        /// swapped nor rejected, and reaches whatever reads it unchanged.
        /// </summary>
        public virtual double HorizontalStartAngle
        {
            get { return _horizontalStartAngle; }
            set { _horizontalStartAngle = value; }
        }

        public virtual double HorizontalStopAngle
        {
            get { return _horizontalStopAngle; }
            set { _horizontalStopAngle = value; }
        }

        public virtual double VerticalAngle
        {
            get { return _verticalAngle; }
            set { _verticalAngle = value; }
        }
    }
}
