/*
 * An abstract search parameter with a horizontal angle and minimum and maximum limits fixed at
 * construction. HorizontalAngle is a plain virtual property, so the limits are reported to callers
 * but not enforced here.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter: the horizontal search angle, within its limits.
    /// </summary>
    public abstract class SearchParameterHorizontalAngle : ISearchParameter
    {
        protected SearchParameterHorizontalAngle(double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            HorizontalAngleMinimum = horizontalAngleMinimum;
            HorizontalAngleMaximum = horizontalAngleMaximum;
        }

        public double HorizontalAngleMinimum { get; private set; }

        public double HorizontalAngleMaximum { get; private set; }

        public virtual double HorizontalAngle { get; set; }
    }
}
