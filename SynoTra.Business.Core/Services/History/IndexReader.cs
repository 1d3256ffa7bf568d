/*
 * Stores the prefix, such as "Action" or "Event", that tells one index reader apart from another.
 */
using System.IO;
using SynoTra.Business.Core.Helper;

namespace SynoTra.Business.Core.Services.History
{
    public sealed partial class IndexReader : IIndexReader
    {
        private readonly string _prefix;

        public IndexReader(string prefix)
        {
            _prefix = prefix;
        }
    }
}
