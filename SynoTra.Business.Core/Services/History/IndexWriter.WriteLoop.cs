/*
 * Keeps a per-prefix file holding the latest value of an index provider, written in the
 * background. ScheduleIndexWrite pushes the provider's current index into a one-slot channel. A
 * loop started in the constructor drains that channel and rewrites the file from its start through
 * a cached writer. Disposal completes the channel and waits for the loop before closing the
 * writer.
 */
using SynoTra.Business.Core.Helper;
using System.Threading.Channels;

namespace SynoTra.Business.Core.Services.History;

public partial class IndexWriter : IDisposable
{
    private readonly string _prefix;
    private readonly IIndexProvider _indexProvider;
    private readonly Channel<long> _channel;
    private readonly Task _writeLoop;
    private StreamWriter _writer;
    private bool _disposed;
    private long _latestStoredIndex = 0;

    public bool IsWriteInProgress => !_channel.Reader.Completion.IsCompleted;

    public IndexWriter(string prefix, IIndexProvider indexer)
    {
        _prefix = prefix;
        _indexProvider = indexer;
        // Capacity 1 with DropOldest collapses a burst of schedules to its newest value;
        // scheduling 5, 6 and 7 while a write is running leaves only 7 queued.
        _channel = Channel.CreateBounded<long>(
            new BoundedChannelOptions(1)
            {
                FullMode = BoundedChannelFullMode.DropOldest,
            });
        _writeLoop = WriteLoopAsync();
    }
    public void ScheduleIndexWrite()
    {
        // Nothing is queued when the last stored value is already equal to or above the provider's
        // index.
        if (_latestStoredIndex < _indexProvider.Index)
        {
            _channel.Writer.TryWrite(_indexProvider.Index);
        }
    }

    private async Task WriteLoopAsync()
    {
        await foreach (var index in _channel.Reader.ReadAllAsync())
        {
            try
            {
                await WriteIndexAsync(index);
            }
            catch (Exception)
            {
                // Keep the loop running; the index is written again on the next schedule.
            }
        }
    }
    private async Task WriteIndexAsync(long index)
    {
        var file = GetFile();
        await file.WriteLineAsync($"{index}");
        // Flushing after each line lets readers that open the file with shared access see the new
        // number.
        file.Flush();
        _latestStoredIndex = index;
    }

    private StreamWriter GetFile()
    {
        var fileName = IndexDirectoryPath.IndexPath(_prefix);
        // When the file is missing (for example deleted), the cached writer is dropped so a new
        // file is written.
        if (!File.Exists(fileName)) { _writer?.Dispose(); _writer = null; }
        EnsureDirectoryAndFileCreated(fileName);
        AssignStreamWriter(fileName);
        return _writer;
    }
    private static void EnsureDirectoryAndFileCreated(string fileName)
    {
        if (File.Exists(fileName)) return;
        var dirName = Path.GetDirectoryName(fileName);
        if (string.IsNullOrEmpty(dirName))
            throw new DirectoryNotFoundException("Cannot create dir [" + dirName + "] for index");

        if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
        File.Create(fileName).Close();
    }
    private void AssignStreamWriter(string fileName)
    {
        // One writer is reused across writes; later writes seek to position zero instead of
        // truncating, so each number overwrites the previous one in place.
        if (_writer == null)
            _writer = new StreamWriter(fileName, new FileStreamOptions() { Access = FileAccess.Write, Share = FileShare.ReadWrite });
        else
            _writer.BaseStream.Seek(0L, SeekOrigin.Begin);

    }

    public async ValueTask DisposeAsync()
    {
        // Completing the channel lets ReadAllAsync finish after draining any queued value, so
        // awaiting the loop covers that final write.
        _channel.Writer.Complete();
        await _writeLoop;
        await _lastWrite;
        _writer?.Dispose();
        _writer = null;
        _disposed = true;
    }

    public void Dispose()
    {
        if (_disposed) return;
        DisposeAsync().AsTask().Wait();
    }
}
