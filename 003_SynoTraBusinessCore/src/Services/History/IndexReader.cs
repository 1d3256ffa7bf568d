using System.IO;
using SynoTra.Business.Core.Helper;

namespace SynoTra.Business.Core.Services.History
{
    public sealed class IndexReader : IIndexReader
    {
        private readonly string _prefix;

        public IndexReader(string prefix)
        {
            _prefix = prefix;
        }

        /// <summary>
        /// Returns 0 when the file is missing or does not parse as a single number.
        /// </summary>
        public long CurrentIndex()
        {
            // get full path to file
            string idxPath = IndexDirectoryPath.IndexPath(_prefix);

            // Read Index from file
            if (File.Exists(idxPath) && long.TryParse(File.ReadAllText(idxPath), out long idx))
            {
                return idx;
            }
            else
            {
                return 0;
            }
        }
    }
}
