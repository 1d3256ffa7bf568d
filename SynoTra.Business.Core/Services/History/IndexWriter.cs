/*
 * Appends index values one line at a time, each write running only after the previous one has
 * finished.
 */
using System.IO;
using System.Threading.Tasks;
using SynoTra.Business.Core.Helper;

namespace SynoTra.Business.Core.Services.History
{
    public partial class IndexWriter : IIndexWriter
    {
        private readonly IndexDirectoryPath _directory = new();
        Task _lastWrite = Task.CompletedTask;

        /// <summary>
        /// A writer for WriteIndex alone, with no index provider for ScheduleIndexWrite.
        /// </summary>
        public IndexWriter(string prefix) : this(prefix, null)
        {
        }

        public void WriteIndex(long index)
        {
            // ContinueWith with an async lambda yields a nested task. Unwrap makes _lastWrite
            // complete only when the write and flush finish, so the next write starts after that.
            _lastWrite = _lastWrite.ContinueWith(async _ =>
            {
                StreamWriter file = GetFile();

                await file.WriteLineAsync($"{index}");
                await file.FlushAsync();

                return;
            }).Unwrap();
        }
    }
}
