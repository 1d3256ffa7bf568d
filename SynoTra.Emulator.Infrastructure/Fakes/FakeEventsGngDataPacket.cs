using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.DBI.Abstractions;
using SynoTra.Emulator.Infrastructure.Fakes.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SynoTra.Emulator.Infrastructure.Fakes;

/// <summary>
/// FakeGngDataPacket offers the same functionality as GngDataPacket.
/// </summary>
public class FakeEventsGngDataPacket : CGngDataPacket
{
    /// <summary>
    /// Holds only the current page; accessor record indexes are relative to it.
    /// </summary>
    private List<EventHeader> _events = [];

    private int _startIndex = -1;
    private int _endIndex = -1;

    /// <summary>
    /// Holds the position in the full event list of each record of the current page.
    /// </summary>
    private List<int> _positions = [];

    /// <summary>
    /// Writes the record position as 4 bytes in the machine's byte order, matching the
    /// BitConverter.ToInt32 read in ProcessEventSearch.
    /// </summary>
    private static GngDBIBookmark CreateBookmark(int recordIndex)
    {
        var bookmark = BitConverter.GetBytes(recordIndex);
        return new()
        {
            Bookmark = bookmark
        };
    }

    /// <summary>
    /// Accepts the packet state for the collected data.
    /// The method sets the record count.
    /// </summary>
    /// <param name="packetState">When this method returns, contains the packet state information for the specified event data.</param>
    /// <returns>This method always returns <see langword="true"/> to indicate that the packet state was successfully accepted.</returns>
    public override bool Accept(out GngDataPacketState packetState)
    {
        packetState = new GngDataPacketState();
        packetState.SetRecordCount(_events.Count);

        return true;
    }

    #region property

    /// <summary>
    /// Extracts a <see cref="DateTimeOffset"/> value from the specified event header field at the given record index.
    /// </summary>
    /// <param name="value">When the method returns, contains the extracted <see cref="DateTimeOffset"/> value.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the field to extract the value from. Valid values correspond to specific event header fields.</param>
    /// <returns><see langword="true"/> if the value was successfully extracted.</returns>
    public override bool AsDateTime(out DateTimeOffset value, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventHeader is not of type DateTimeOffset.";
        var eventFieldIndex = GetEventFieldIndex(fieldIndex, errorMessage);
        // A null time yields default(DateTimeOffset) instead of throwing.
        value = eventFieldIndex switch
        {
            FakesEventFieldIndexes.StopTime => _events[recordIndex].StopTime.GetValueOrDefault(),
            FakesEventFieldIndexes.StartTime => _events[recordIndex].StartTime.GetValueOrDefault(),
            FakesEventFieldIndexes.PreHistoryTime => _events[recordIndex].PreHistoryTime.GetValueOrDefault(),
            _ => throw new ArgumentException($"Property {fieldIndex} of EventHeader is not of type DateTimeOffset."),
        };
        return true;
    }

    /// <summary>
    /// Extracts a numeric value from the specified event header field at the given record index.
    /// </summary>
    /// <param name="value">When the method returns, contains the extracted numeric value.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the field to extract the value from. Must correspond to a valid numeric field.</param>
    /// <returns><see langword="true"/> if the value was successfully extracted.</returns>

    public override bool AsInt64(out long value, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventHeader is not of type long.";
        var eventFieldIndex = GetEventFieldIndex(fieldIndex, errorMessage);
        // Null ForeignKey or StopHintID values are returned as 0.
        value = eventFieldIndex switch
        {
            FakesEventFieldIndexes.EventTypeID => _events[recordIndex].EventTypeID,
            FakesEventFieldIndexes.EventId => _events[recordIndex].EventID,
            FakesEventFieldIndexes.ForeignKey => _events[recordIndex].ForeignKey.GetValueOrDefault(),
            FakesEventFieldIndexes.StopHintID => _events[recordIndex].StopHintID.GetValueOrDefault(),
            _ => throw new ArgumentException(errorMessage),
        };
        return true;
    }

    /// <summary>
    /// Extracts a vector of 64-bit integers from the specified event header field at the given record index.
    /// </summary>
    /// <param name="vector">When the method returns, contains the extracted vector of 64-bit integers.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the field to extract the value from. Must correspond to a vector field.</param>
    /// <returns><see langword="true"/> if the value was successfully extracted.</returns>
    public override bool AsInt64Vector(out ArrayList vector, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventHeader is not of type long[].";
        var eventFieldIndex = GetEventFieldIndex(fieldIndex, errorMessage);
        vector = eventFieldIndex switch
        {
            FakesEventFieldIndexes.MediaChannels => new ArrayList(_events[recordIndex].MediaChannels ?? []),
            _ => throw new ArgumentException(errorMessage),
        };
        return true;
    }
    #endregion

    /// <summary>
    /// Retrieves the bookmark for the specified record index in the current data set.
    /// </summary>
    /// <remarks>A bookmark is required to fetch data. If the bookmark has not been set, this method throws
    /// an exception. Ensure that the bookmark is set before attempting to fetch data using this
    /// method.</remarks>
    /// <param name="recordIndex">The zero-based index of the record for which to retrieve the bookmark.</param>
    /// <returns>A <see cref="GngDBIBookmark"/> representing the position of the record in the data set.</returns>
    /// <exception cref="InvalidOperationException">Thrown if the bookmark has not been set before fetching the data.</exception>
    public override GngDBIBookmark Bookmark(int recordIndex)
    {
        if (_startIndex == -1 || _endIndex == -1)
        {
            throw new InvalidOperationException("The bookmark is not set before fetching the data.");
        }
        // Non-negative indexes count from the page start, negative ones back from the page end.
        // The bookmark holds the position of that record in the full event list.
        return CreateBookmark(_positions[recordIndex >= 0 ? recordIndex : _events.Count + recordIndex]);
    }

    /// <summary>
    /// Checks if an event time is within a specific time range.
    /// </summary>
    private static bool EventTimeInRange(DateTimeOffset startTime, DateTimeOffset stopTime, DateTimeOffset from, DateTimeOffset to)
    {
        // An overlap test: the event start or stop lies in the range, or the range start lies
        // inside the event.
        return startTime.DateTimeInRange(from, to) || stopTime.DateTimeInRange(from, to) || from.DateTimeInRange(startTime, stopTime);
    }

    /// <summary>
    /// Processes an event search based on the given SQL query and page model.
    /// </summary>
    /// <param name="sqlQuery">The SQL query to filter the events.</param>
    /// <param name="pageModel">The pagination model containing request information</param>
    private void ProcessEventSearch(string sqlQuery, CursorPageModel pageModel, FakeGngDataSet dataSet, bool singleFilterRequiredToMatch)
    {
        var cursor = Convert.FromBase64String(pageModel.Cursor);
        var timeSplit = sqlQuery.GetTimeSplit("Events.Starttime");
        var from = timeSplit != null ? timeSplit[0].ParseDateTime() : DateTimeOffset.FromFileTime(0);
        var to = timeSplit != null ? timeSplit[1].ParseDateTime() : DateTimeOffset.UtcNow;

        var eventTypeIds = sqlQuery.GetIdsFromQuery("Events.Eventtypeid");
        var mediaChannelIds = sqlQuery.GetIdsFromQuery("Events.Mediachannels");
        var eventIds = sqlQuery.GetIdsFromQuery("Events.Eventid");

        var collecteddata = dataSet.Events.ToList();

        // With an empty cursor, forward starts at the first record and backward at the last.
        // Otherwise the cursor record itself is skipped.
        var cursorIndex = cursor.Length != 0 ? BitConverter.ToInt32(cursor) : pageModel.ReverseDirection ? collecteddata.Count : -1;
        List<EventHeader> filteredEvents = pageModel.ReverseDirection
            ? [.. collecteddata.Take(cursorIndex)]
            : [.. collecteddata.Skip(cursorIndex + 1)];

        filteredEvents = [.. filteredEvents.Where(e =>
        {
            // An event missing a start time never meets the time condition, even when the query
            // has no time filter. A running event has no stop time yet and lasts until now.
            var timeCondition = e is { StartTime: not null } && (timeSplit == null ? !singleFilterRequiredToMatch : EventTimeInRange(e.StartTime.Value, e.StopTime ?? DateTimeOffset.UtcNow, from, to));
            var eventTypeCondition = eventTypeIds?.Contains(e.EventTypeID) ?? !singleFilterRequiredToMatch;
            // A null channel list likewise always fails the channel condition, whatever the query
            // holds.
            var channelCondition = e.MediaChannels != null && (mediaChannelIds?.Any(id => e.MediaChannels.Contains(id)) ?? !singleFilterRequiredToMatch);
            var eventIdCondition = eventIds?.Contains(e.EventID) ?? !singleFilterRequiredToMatch;
            if (!singleFilterRequiredToMatch)
            {
                return timeCondition && eventTypeCondition && channelCondition && eventIdCondition;
            }
            // Without AND any single match suffices. A query with none of the four filters passes
            // every event that survives the cursor window.
            return timeCondition || eventTypeCondition || channelCondition ||
                   eventIdCondition || (timeSplit == null && eventTypeIds == null && mediaChannelIds == null && eventIds == null);
        })];

        // Backward pages take the SizeLimit events nearest the cursor and return them
        // nearest-first.
        filteredEvents = pageModel.ReverseDirection
            ? [.. filteredEvents.Skip(Math.Max(0, filteredEvents.Count - pageModel.SizeLimit)).Reverse()]
            : [.. filteredEvents.Take(pageModel.SizeLimit)];
        _events = [.. filteredEvents];
        if (_events.Count > 0)
        {
            // Positions come from the full event list, so bookmarks are absolute. In a backward
            // page the first entry has the highest position.
            _startIndex = dataSet.Events.ToList().IndexOf(_events.First());
            _endIndex = dataSet.Events.ToList().IndexOf(_events.Last()) + 1;
            var allEvents = dataSet.Events.ToList();
            _positions = [.. _events.Select(e => allEvents.IndexOf(e))];
        }
        else
        {
            // An empty result leaves _startIndex at -1, so Bookmark throws until a later fetch
            // finds records.
            _startIndex = -1;
            _endIndex = 0;
            _positions = [];
        }
    }

    /// <summary>
    /// Fetches the next set of data based on the current fetch extension, starting from an empty bookmark.
    /// </summary>
    public override void Fetch(CGngDataSet dataSet, GngSQLFetchMode fetchMode, ref GngFetchExtension fetchExt)
    {
        // Forwards to the bookmark overload with a newly created bookmark as the start position.
        Fetch(dataSet, fetchMode, ref fetchExt, new());
    }

    /// <summary>
    /// Fetches data from the specified data set based on the provided query and bookmark.
    /// </summary>
    /// <remarks>This method filters the data set based on the SQL query and pagination model, and processes
    /// events accordingly.</remarks>
    /// <param name="dataSet">The data set from which to fetch data. Must be an instance of <see cref="FakeGngDataSet"/>.</param>
    /// <param name="fetchMode">The fetch mode to use for the SQL query.</param>
    /// <param name="fetchExt">A reference to the fetch extension object.</param>
    /// <param name="positionBookmark">The bookmark representing the starting position for the fetch operation.</param>
    /// <exception cref="ArgumentNullException">Thrown when <paramref name="dataSet"/> is <see langword="null"/>.</exception>
    public override void Fetch(CGngDataSet dataSet, GngSQLFetchMode fetchMode, ref GngFetchExtension fetchExt, GngDBIBookmark positionBookmark)
    {
        var maxRecordCount = fetchExt.MaxRecordCount;
        var reverseDirection = fetchMode == GngSQLFetchMode.gfm_Backwards;
        // A null or non-fake data set is reported as a null dataSet argument.
        var genericDataset = dataSet as FakeGngDataSet ?? throw new ArgumentNullException("dataSet");
        var sqlQuery = genericDataset.SQLStatement;
        // This is a case-sensitive substring test, so "AND" anywhere in the query text switches to
        // all-match filtering.
        var singleFilterRequiredToMatch = !sqlQuery.Contains("AND");
        var pageModel = new CursorPageModel
        {
            Cursor = Convert.ToBase64String(positionBookmark.Bookmark),
            SizeLimit = maxRecordCount,
            ReverseDirection = reverseDirection
        };

        // Only queries naming the Events table are served; any other query keeps the previous
        // page.
        if (sqlQuery.Contains("from Events"))
        {
           ProcessEventSearch(sqlQuery, pageModel, genericDataset, singleFilterRequiredToMatch);
        }
    }

    private static FakesEventFieldIndexes GetEventFieldIndex(long fieldIndex, string errorMessage)
    {
        return !typeof(FakesEventFieldIndexes).IsEnumDefined(fieldIndex)
            ? throw new ArgumentException(errorMessage)
            : (FakesEventFieldIndexes)fieldIndex;
    }
}
