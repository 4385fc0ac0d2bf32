/*
 * Keeps four limits that are set once, beside two settable angles. The angles are plain virtual
 * properties, so the limits are only reported, and nothing here keeps an angle within them.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter: the search area as angles relative to the current direction, within
    /// their limits.
    /// </summary>
    public abstract class SearchParameterRelativeAngles : ISearchParameter
    {
        /// <summary>
        /// The vertical pair comes before the horizontal pair. All four arguments are doubles, so
        /// swapped arguments compile and silently mislabel the limits.
        /// </summary>
        protected SearchParameterRelativeAngles(double verticalAngleMinimum, double verticalAngleMaximum, double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            VerticalAngleMinimum = verticalAngleMinimum;
            VerticalAngleMaximum = verticalAngleMaximum;
            HorizontalAngleMinimum = horizontalAngleMinimum;
            HorizontalAngleMaximum = horizontalAngleMaximum;
        }

        public double VerticalAngleMinimum { get; private set; }

        public double VerticalAngleMaximum { get; private set; }

        public double HorizontalAngleMinimum { get; private set; }

        public double HorizontalAngleMaximum { get; private set; }

        public virtual double HorizontalAngle { get; set; }

        public virtual double VerticalAngle { get; set; }
    }
}
