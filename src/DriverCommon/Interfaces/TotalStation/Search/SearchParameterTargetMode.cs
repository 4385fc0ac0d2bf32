/*
 * Holds the kind of target a search looks for as a search parameter; derived parameters give the
 * first value and may override the property.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter: the kind of target to search for.
    /// </summary>
    public abstract class SearchParameterTargetMode : ISearchParameter
    {
        private TargetMode _targetMode;

        protected SearchParameterTargetMode(TargetMode targetMode)
        {
            _targetMode = targetMode;
        }

        public virtual TargetMode TargetMode
        {
            get { return _targetMode; }
            // Stores any value as given, with no check.
            set { _targetMode = value; }
        }
    }
}
