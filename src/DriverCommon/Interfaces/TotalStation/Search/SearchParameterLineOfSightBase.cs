/*
 * An abstract search parameter that stores one line-of-sight value, set by the constructor and
 * replaceable through a virtual property that a driver may override.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter: search along the line of sight.
    /// </summary>
    public abstract class SearchParameterLineOfSightBase : ISearchParameter
    {
        private double _lineOfSight;

        protected SearchParameterLineOfSightBase(double lineOfSight)
        {
            _lineOfSight = lineOfSight;
        }

        public virtual double LineOfSight
        {
            get { return _lineOfSight; }
            set { _lineOfSight = value; }
        }
    }
}
