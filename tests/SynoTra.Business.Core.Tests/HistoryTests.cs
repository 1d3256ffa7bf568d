using System.Runtime.CompilerServices;
using ALVEZO.Ellevia.Wrapper.DBI;
using MsOptions = Microsoft.Extensions.Options.Options;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Core.Services;
using SynoTra.Business.Core.Services.History;

namespace SynoTra.Business.Core.Tests;

public static class TestSetup
{
    // The history keeps its index files in the user's configuration folder; point it at a fresh
    // folder before anything reads it.
    [ModuleInitializer]
    internal static void UseTemporaryConfigFolder() =>
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory("synotra-core-tests").FullName);
}

public class HistoryTests
{
    private static ActionHistory NewHistory(bool persistent, long maxItems = 100) =>
        new(MsOptions.Create(new HistoryOptions { Persistent = persistent, MaxItemsInHistory = maxItems }));

    [Fact]
    public void Stores_and_reads_back_actions_and_events_by_index()
    {
        using var history = NewHistory(persistent: false);
        var start = history.CurrentActionIndex;

        history.AddAction("{\"n\":1}");
        history.AddAction("{\"n\":2}");
        var added = history.AddEvent("{\"e\":1}", GngPlcEventNotificationType.ST_Start);

        Assert.Equal("{\"n\":1}", history.GetAction(start + 1).ActionJsonFormat);
        var latest = history.GetAction(IHistoryReader.LatestItem);
        Assert.Equal((start + 2, "{\"n\":2}"), (latest.Index, latest.ActionJsonFormat));
        var read = history.GetEvent(added.Index);
        Assert.Equal(("{\"e\":1}", GngPlcEventNotificationType.ST_Start), (read.EventAsJson, read.EventNotificationType));
    }

    [Fact]
    public void Index_outside_the_kept_window_gives_oldest_or_invalid()
    {
        using var history = NewHistory(persistent: false, maxItems: 2);
        var start = history.CurrentActionIndex;
        for (var i = 1; i <= 3; i++)
            history.AddAction($"{{\"n\":{i}}}");

        Assert.Equal(start + 2, history.GetAction(start + 1).Index);
        Assert.Equal(IHistoryReader.InvalidIndex, history.GetAction(start + 4).Index);
        Assert.Equal(IHistoryReader.InvalidIndex, history.GetEvent(history.CurrentEventIndex + 1).Index);
    }

    [Fact]
    public void Persistent_history_continues_numbering_after_restart()
    {
        long actions, events;
        using (var history = NewHistory(persistent: true))
        {
            history.AddAction("{}");
            history.AddAction("{}");
            history.AddEvent("{}", GngPlcEventNotificationType.ST_Stop);
            (actions, events) = (history.CurrentActionIndex, history.CurrentEventIndex);
        }

        using var restarted = NewHistory(persistent: true);
        Assert.Equal((actions, events), (restarted.CurrentActionIndex, restarted.CurrentEventIndex));
        restarted.AddAction("{}");
        Assert.Equal(actions + 1, restarted.GetAction(IHistoryReader.LatestItem).Index);
    }

    [Fact]
    public async Task Waiters_registering_at_once_are_all_released()
    {
        using var history = NewHistory(persistent: false);
        using var barrier = new Barrier(8);
        var registering = Enumerable.Range(0, 8).Select(_ => Task.Run(() =>
        {
            barrier.SignalAndWait();
            return Enumerable.Range(0, 100).SelectMany(_ => new[] { history.WaitForNextEvent(), history.WaitForNextAction() }).ToArray();
        }));
        var waiters = (await Task.WhenAll(registering)).SelectMany(w => w).ToArray();

        history.AddEvent("{}", GngPlcEventNotificationType.ST_Start);
        history.AddAction("{}");
        await Task.WhenAll(waiters).WaitAsync(TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void Index_writer_value_is_read_back_by_index_reader()
    {
        using (var writer = new IndexWriter("WriterTest"))
        {
            writer.WriteIndex(1234);
            writer.WriteIndex(99);
            Assert.True(SpinWait.SpinUntil(() => new IndexReader("WriterTest").CurrentIndex() == 99, 5000));
            // A deleted index file is written anew.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "G-Core Web API Service", "WriterTestLastIndex.config"));
            writer.WriteIndex(7);
        }

        Assert.Equal(7, new IndexReader("WriterTest").CurrentIndex());
    }
}
