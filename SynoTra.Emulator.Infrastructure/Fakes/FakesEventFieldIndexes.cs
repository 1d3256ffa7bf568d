namespace SynoTra.Emulator.Infrastructure.Fakes;

/*
 * List of event field indexes for primary event data
 */

internal enum FakesEventFieldIndexes : long
{
    EventTypeID = 0,
    EventId = 1,
    /// <summary>
    /// Index 2 is skipped here, so the values are positions and cannot be renumbered in sequence.
    /// </summary>
    ForeignKey = 3,
    StopHintID = 4,
    StopTime = 5,
    StartTime = 7,
    PreHistoryTime = 8,
    MediaChannels = 9
}
