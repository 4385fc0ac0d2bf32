using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter: the field of view to search.
    /// </summary>
    public abstract class SearchParameterView : ISearchParameter
    {
        private SearchView _view;

        protected SearchParameterView(SearchView view)
        {
            _view = view;
        }

        public virtual SearchView View
        {
            get { return _view; }
            set { _view = value; }
        }
    }
}
