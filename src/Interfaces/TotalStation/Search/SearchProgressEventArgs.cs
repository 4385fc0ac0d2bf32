using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    public class SearchProgressEventArgs : EventArgs
    {
        public SearchProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        /// <summary>
        /// How far the search has come.
        /// </summary>
        public int Progress { get; private set; }
    }
}
