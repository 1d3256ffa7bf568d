using SynoTra.Business.Core.Helper;

namespace SynoTra.Business.Core.Services.History
{
    public sealed partial class IndexReader
    {
        /// <summary>
        /// Reads the first line only (the writer rewrites in place, so a shorter number leaves old
        /// characters behind it). Returns 0 when the file is missing or does not parse.
        /// </summary>
        public long CurrentIndex()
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
