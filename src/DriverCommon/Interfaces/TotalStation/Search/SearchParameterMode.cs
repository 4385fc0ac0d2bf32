/*
 * An abstract search parameter with the current search mode and a snapshot of the supported modes.
 * The Mode setter does not check the mode against that list.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter: the search mode, with the modes the instrument supports.
    /// </summary>
    public abstract class SearchParameterMode : ISearchParameter
    {
        private SearchMode _mode;

        protected SearchParameterMode(IEnumerable<SearchMode> supportedModes, SearchMode mode)
        {
            // ToList copies the sequence once, so later changes to the caller's collection do not
            // show here; a null sequence throws ArgumentNullException.
            SupportedModes = supportedModes.ToList();
            _mode = mode;
        }

        public IEnumerable<SearchMode> SupportedModes { get; private set; }

        public virtual SearchMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
    }
}
