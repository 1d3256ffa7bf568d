using System.IO;
using System.Threading.Tasks;
using SynoTra.Business.Core.Helper;

namespace SynoTra.Business.Core.Services.History
{
    /// <summary>
    /// Writes go one after another through a chain of tasks, so a later number cannot be overtaken
    /// by an earlier write.
    /// </summary>
    public class IndexWriter : IIndexWriter
    {
        private readonly IndexDirectoryPath _directory = new();
        private readonly string _prefix;
        private StreamWriter _writer;
        Task _lastWrite = Task.CompletedTask;

        public IndexWriter(string prefix)
        {
            _prefix = prefix;
        }

        public void WriteIndex(long index)
        {
            // Each write waits for the previous one; a failed write still lets the next one run,
            // since ContinueWith runs on faults too.
            _lastWrite = _lastWrite.ContinueWith(async _ =>
            {
                StreamWriter file = GetFile();

                await file.WriteLineAsync($"{index}");
                await file.FlushAsync();

                return;
            }).Unwrap();
        }

        private StreamWriter GetFile()
        {
            string idxPath = IndexDirectoryPath.IndexPath(_prefix);

            if (!File.Exists(idxPath))
            {
                string dir = Path.GetDirectoryName(idxPath);
                // Sicherheitsabfrage, Crash bei NULL
                if (string.IsNullOrEmpty(dir))
                {
                    throw new DirectoryNotFoundException("Cannot create dir [" + dir + "] for index");
                }

                // When the file is missing (for example deleted), the cached writer is dropped so
                // a new file is created.
                _ = Directory.CreateDirectory(dir);

                _writer?.Dispose();
                _writer = null;
            }

            if (_writer == null)
            {
                _writer = new StreamWriter(idxPath);
            }
            else
            {
                // Rewrites from the start without truncating; the file is not shortened, so a
                // shorter number leaves old characters behind it.
                _writer.BaseStream.Seek(0, SeekOrigin.Begin);
            }

            return _writer;
        }

        public void Dispose()
        {
            _writer?.Dispose();
            _writer = null;
        }
    }
}
