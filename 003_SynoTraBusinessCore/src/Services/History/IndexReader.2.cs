using SynoTra.Business.Core.Helper;

namespace SynoTra.Business.Core.Services.History
{
    public sealed class IndexReader
    {
        private readonly string _prefix;

        public IndexReader(string prefix)
        {
            _prefix = prefix;
        }
        internal long CurrentIndex()
        {
            var fileName = IndexDirectoryPath.IndexPath(_prefix);
            if (File.Exists(fileName))
            {
                using var reader = new StreamReader(fileName, new FileStreamOptions() { Share = FileShare.ReadWrite });
                if (long.TryParse(reader.ReadLine(), out var index))
                    return index;
            }
            return 0;
        }
    }
}
