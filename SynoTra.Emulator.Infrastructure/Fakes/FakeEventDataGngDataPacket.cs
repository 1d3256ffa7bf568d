using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.DBI.Abstractions;
using SynoTra.Emulator.Infrastructure.Fakes.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace SynoTra.Emulator.Infrastructure.Fakes;

/// <summary>
/// Represents a fake event data packet for retrieving and processing event data in a GNG data set.
/// </summary>
/// <remarks>This class is designed for testing or emulating scenarios where event data needs to be fetched,
/// filtered, and processed. It inherits from <see cref="CGngDataPacket"/> and provides additional functionality for
/// handling event data sets, including bookmarking and pagination.</remarks>
public class FakeEventDataGngDataPacket : CGngDataPacket
{
    /// <summary>
    /// Holds only the current page, so record indexes passed to the accessors are page-relative,
    /// not positions in the data set.
    /// </summary>
    private List<EventDataSet> _eventData = [];
    /// <summary>
    /// Source position of the page's first record; -1 means no page has been fetched or the last
    /// fetch matched nothing.
    /// </summary>
    private int _startIndex = -1;
    /// <summary>
    /// One past the source position of the page's last record; 0 after an empty fetch, -1 before
    /// any fetch.
    /// </summary>
    private int _endIndex = -1;
    /// <summary>
    /// Holds the position in the full data set of each record of the current page.
    /// </summary>
    private List<int> _positions = [];
    /// <summary>
    /// Blobs handed out, on the pinned heap so that their pointers stay valid while the packet lives.
    /// </summary>
    private readonly List<byte[]> _blobs = [];

    /// <summary>
    /// The bookmark is the record position as 4 bytes in the machine's byte order, which is what
    /// Fetch reads back as the cursor through BitConverter.ToInt32.
    /// </summary>
    private static GngDBIBookmark CreateBookmark(int recordIndex)
    {
        var bookmark = BitConverter.GetBytes(recordIndex);
        return new GngDBIBookmark
        {
            Bookmark = bookmark
        };
    }

    /// <summary>
    /// Accepts the packet state and sets the record count based on the number of event data entries.
    /// </summary>
    /// <remarks>This method always returns <see langword="true"/> and ensures that the packet state is
    /// initialized with the correct record count.</remarks>
    /// <param name="packetState">When the method returns, contains the initialized <see cref="GngDataPacketState"/> with the record count set
    /// to the number of event data entries.</param>
    /// <returns><see langword="true"/> to indicate that the packet state was successfully accepted and initialized.</returns>
    public override bool Accept(out GngDataPacketState packetState)
    {
        // The count reflects the page from the last Fetch, capped by the fetch extension's
        // MaxRecordCount, not the whole data set.
        packetState = new GngDataPacketState();
        packetState.SetRecordCount(_eventData.Count);
        return true;
    }

    #region property

    /// <summary>
    /// Extracts a <see cref="DateTimeOffset"/> value from the specified event data field at the given record index.
    /// </summary>
    /// <param name="value">When the method returns, contains the extracted <see cref="DateTimeOffset"/> value.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the field to extract the value from. Valid values correspond to specific event data fields.</param>
    /// <returns><see langword="true"/> if the value was successfully extracted.</returns>
    public override bool AsDateTime(out DateTimeOffset value, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventData is not of type DateTimeOffset.";
        // Throws for an index outside FakesEventDataFieldIndexes before the record is read, so an
        // unknown column fails the same way as a column of the wrong type.
        var eventDataFieldIndex = GetEventDataFieldIndex(fieldIndex, errorMessage);
        // recordIndex is relative to the current page; an index at or beyond the page count throws
        // from the list indexer.
        var eventDataSet = _eventData[recordIndex];
        value = eventDataFieldIndex switch
        {
            FakesEventDataFieldIndexes.EventDataTime => eventDataSet.EventDataTime.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventTime_A => eventDataSet.EventTime_A.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventTime_B => eventDataSet.EventTime_B.GetValue(errorMessage),
            _ => throw new ArgumentException(errorMessage),
        };
        return true;
    }

    /// <summary>
    /// Extracts an integer value from the specified event data field at the given record index.
    /// </summary>
    /// <param name="value">When the method returns, contains the extracted integer value.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the field to extract the value from. Valid values correspond to specific event data fields.</param>
    /// <returns><see langword="true"/> if the value was successfully extracted.</returns>
    public override bool AsInt(out int value, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventData is not of type long.";
        var eventDataFieldIndex = GetEventDataFieldIndex(fieldIndex, errorMessage);
        var eventDataSet = _eventData[recordIndex];

        value = eventDataFieldIndex switch
        {
            FakesEventDataFieldIndexes.EventInt32_A => eventDataSet.EventInt32_A.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventInt32_B => eventDataSet.EventInt32_B.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventInt32_C => eventDataSet.EventInt32_C.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventInt32_D => eventDataSet.EventInt32_D.GetValue(errorMessage),
            _ => throw new ArgumentException(errorMessage),
        };
        return true;
    }

    /// <summary>
    /// Extracts a 64-bit signed integer value from the specified event data field at the given record index.
    /// </summary>
    /// <param name="value">When the method returns, contains the extracted 64-bit signed integer value.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the field to extract the value from. Must correspond to a 64-bit signed integer field.</param>
    /// <returns><see langword="true"/> if the value was successfully extracted.</returns>
    public override bool AsDWord(out long value, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventData is not of type long.";
        var eventDataFieldIndex = GetEventDataFieldIndex(fieldIndex, errorMessage);
        // Only EventDataKind is served as a DWord; every other defined column throws here.
        value = eventDataFieldIndex switch
        {
            FakesEventDataFieldIndexes.EventDataKind => _eventData[recordIndex].EventDataKind.GetValue<long>(errorMessage),
            _ => throw new ArgumentException(errorMessage),
        };

        return true;
    }

    /// <summary>
    /// Extracts a 64-bit signed integer value from the specified event data field at the given record index.
    /// </summary>
    /// <param name="value">When the method returns, contains the extracted 64-bit signed integer value.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the field to extract the value from. Must correspond to a 64-bit signed integer field.</param>
    /// <returns><see langword="true"/> if the value was successfully extracted.</returns>
    public override bool AsInt64(out long value, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventData is not of type long.";
        var eventDataFieldIndex = GetEventDataFieldIndex(fieldIndex, errorMessage);
        var eventDataSet = _eventData[recordIndex];
        value = eventDataFieldIndex switch
        {
            FakesEventDataFieldIndexes.EventDataID => eventDataSet.EventDataID.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventID => eventDataSet.EventID.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventTypeID => eventDataSet.EventTypeID.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventInt64_A => eventDataSet.EventInt64_A.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventInt64_B => eventDataSet.EventInt64_B.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventInt64_C => eventDataSet.EventInt64_C.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventInt64_D => eventDataSet.EventInt64_D.GetValue(errorMessage),
            _ => throw new ArgumentException(errorMessage),
        };
        return true;
    }

    /// <summary>
    /// Event data holds no vector of 64-bit signed integers; this method always throws.
    /// </summary>
    /// <param name="vector">Never assigned.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the requested field.</param>
    /// <returns>Never returns.</returns>
    /// <exception cref="ArgumentException">Always thrown.</exception>
    public override bool AsInt64Vector(out ArrayList vector, int recordIndex, long fieldIndex)
    {
        // No event data column is a vector, so every index is rejected, even ones that are
        // defined.
        var errorMessage = $"Property {fieldIndex} of EventData is not of type long[].";
        throw new ArgumentException(errorMessage);
    }

    /// <summary>
    /// Extracts a floating-point value from the specified event data field at the given record index.
    /// </summary>
    /// <param name="value">When the method returns, contains the extracted floating-point value.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the field to extract the value from. Must correspond to a floating-point field.</param>
    /// <returns><see langword="true"/> if the value was successfully extracted.</returns>
    public override bool AsFloat(out double value, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventData is not of type long[].";

        var eventDataFieldIndex = GetEventDataFieldIndex(fieldIndex, errorMessage);

        var eventDataSet = _eventData[recordIndex];
        // Only the two double columns are served; any other defined index throws.
        value = eventDataFieldIndex switch
        {
            FakesEventDataFieldIndexes.EventDouble_A => eventDataSet.EventDouble_A.GetValue(errorMessage),
            FakesEventDataFieldIndexes.EventDouble_B => eventDataSet.EventDouble_B.GetValue(errorMessage),
            _ => throw new ArgumentException(errorMessage),
        };
        return true;
    }

    /// <summary>
    /// Extracts a string value from the specified event data field at the given record index.
    /// </summary>
    /// <param name="value">When the method returns, contains the extracted string value.</param>
    /// <param name="recordIndex">The index of the record containing the field value.</param>
    /// <param name="fieldIndex">The index of the field to extract the value from. Must correspond to a string field.</param>
    /// <returns><see langword="true"/> if the value was successfully extracted.</returns>
    public override bool AsWideString(out string value, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventData is not of type long[].";
        var eventDataFieldIndex = GetEventDataFieldIndex(fieldIndex, errorMessage);
        // The strings are returned as stored, so a null field comes back as null instead of
        // throwing like the typed accessors.
        value = eventDataFieldIndex switch
        {
            FakesEventDataFieldIndexes.EventString_A => _eventData[recordIndex].EventString_A,
            FakesEventDataFieldIndexes.EventString_B => _eventData[recordIndex].EventString_B,
            FakesEventDataFieldIndexes.EventString_C => _eventData[recordIndex].EventString_C,
            FakesEventDataFieldIndexes.EventString_D => _eventData[recordIndex].EventString_D,
            _ => throw new ArgumentException(errorMessage),
        };
        return true;
    }

    /// <summary>
    /// Points at a pinned copy of the record's EventData bytes; any other column throws.
    /// </summary>
    public override bool AsBlob(out GngDBIBlobFieldPtr data, int recordIndex, long fieldIndex)
    {
        var errorMessage = $"Property {fieldIndex} of EventData is not of type {nameof(GngDBIBlobFieldPtr)}";
        var blob = GetEventDataFieldIndex(fieldIndex, errorMessage) switch
        {
            FakesEventDataFieldIndexes.EventData => GC.AllocateArray<byte>(_eventData[recordIndex].EventData?.Length ?? 0, pinned: true),
            _ => throw new ArgumentException(errorMessage),
        };
        _eventData[recordIndex].EventData?.CopyTo(blob, 0);
        _blobs.Add(blob);
        data = new GngDBIBlobFieldPtr { Data = Marshal.UnsafeAddrOfPinnedArrayElement(blob, 0), Size = blob.Length };
        return true;
    }
    #endregion

    /// <summary>
    /// Retrieves the bookmark for the specified record index in the current data set.
    /// </summary>
    /// <remarks>A bookmark is required to fetch data. If the bookmark is not set, an exception is
    /// thrown.</remarks>
    /// <param name="recordIndex">The zero-based index of the record for which to retrieve the bookmark.</param>
    /// <returns>A <see cref="GngDBIBookmark"/> representing the position of the record in the data set.</returns>
    /// <exception cref="InvalidOperationException">Thrown if the bookmark is not set before fetching the data.</exception>
    public override GngDBIBookmark Bookmark(int recordIndex)
    {
        // Before any fetch _startIndex is -1, and after a fetch that matched nothing it is -1
        // again, so asking for a bookmark in either state throws.
        if (_startIndex == -1 || _endIndex == -1)
        {
            throw new InvalidOperationException("The bookmark is not set before fetching the data.");
        }
        // A non-negative index counts forward from the page start, a negative one back from the
        // page end. The bookmark holds the position of that record in the full data set.
        return CreateBookmark(_positions[recordIndex >= 0 ? recordIndex : _eventData.Count + recordIndex]);
    }

    /// <summary>
    /// Checks if an event data is within a specific time range.
    /// </summary>
    private static bool EventDataTimeInRange(DateTimeOffset dataTime, DateTimeOffset from, DateTimeOffset to)
    {
        return dataTime.DateTimeInRange(from, to);
    }

    /// <summary>
    /// Processes an event data search based on the given SQL query and page model.
    /// </summary>
    /// <param name="sqlQuery">The SQL query to filter the event data.</param>
    /// <param name="pageModel">The pagination model containing request information</param>
    private void ProcessEventDataSearch(string sqlQuery, CursorPageModel pageModel, FakeGngDataSet dataSet, bool singleFilterRequiredToMatch)
    {
        // An empty query returns early, so the page and indexes from the previous fetch stay in
        // place.
        if (string.IsNullOrEmpty(sqlQuery))
        {
            return;
        }
        var cursor = Convert.FromBase64String(pageModel.Cursor);
        var timeSplit = sqlQuery.GetTimeSplit("EventData.Eventdatatime");

        // Without a time filter the range runs from the earliest file time to the current UTC
        // time.
        var from = timeSplit != null ? timeSplit[0].ParseDateTime() : DateTimeOffset.FromFileTime(0);
        var to = timeSplit != null ? timeSplit[1].ParseDateTime() : DateTimeOffset.UtcNow;

        var eventIds = sqlQuery.GetIdsFromQuery("EventData.Eventid");
        var eventTypeIds = sqlQuery.GetIdsFromQuery("EventData.Eventtypeid");

        var collecteddata = dataSet.EventData.ToList();
        // An empty cursor means start at an edge: -1 makes a forward scan skip nothing, and Count
        // makes a backward scan take everything.
        var cursorIndex = cursor.Length != 0 ? BitConverter.ToInt32(cursor) : pageModel.ReverseDirection ? collecteddata.Count : -1;
        // The record at the cursor is excluded in both directions. With cursor 5, forward starts
        // at 6 and backward covers 0 to 4.
        List<EventDataSet> filteredEventData = pageModel.ReverseDirection
            ? [.. collecteddata.Take(cursorIndex)]
            : [.. collecteddata.Skip(cursorIndex + 1)];

        filteredEventData = [.. filteredEventData.Where(e =>
        {
            // A record lacking the field, or a query lacking the filter, yields
            // !singleFilterRequiredToMatch. With AND it does not exclude the record; without AND
            // it does not count as a match.
            var timeCondition = e.EventDataTime.HasValue && timeSplit != null ? EventDataTimeInRange(e.EventDataTime.Value, from, to) : !singleFilterRequiredToMatch;
            var eventIdCondition = e.EventID.HasValue && eventIds != null ? eventIds.Contains(e.EventID.Value) : !singleFilterRequiredToMatch;
            var eventTypeCondition = e.EventTypeID.HasValue && eventTypeIds != null ? eventTypeIds.Contains(e.EventTypeID.Value) : !singleFilterRequiredToMatch;
            // A query containing "AND" needs every condition to hold.
            if (!singleFilterRequiredToMatch)
            {
                return timeCondition && eventTypeCondition && eventIdCondition;
            }
            // Without AND any single match is enough, and a query with no recognised filter at all
            // returns every record in the cursor window.
            return timeCondition || eventTypeCondition ||
                eventIdCondition ||
                (timeSplit == null && eventIds == null && eventTypeIds == null);
        })];

        // Backward paging keeps the SizeLimit records closest to the cursor and reverses them, so
        // the nearest comes first. With 12 candidates and limit 5, candidates 7 to 11 are returned
        // as 11 down to 7.
        filteredEventData = pageModel.ReverseDirection
            ? [.. filteredEventData.Skip(Math.Max(0, filteredEventData.Count - pageModel.SizeLimit)).Reverse()]
            : [.. filteredEventData.Take(pageModel.SizeLimit)];
        _eventData = [.. filteredEventData];
        if (_eventData.Count > 0)
        {
            // Positions are looked up in the full data set so bookmarks point into it. IndexOf
            // finds the first equal entry, so equal records share a position.
            _startIndex = dataSet.EventData.ToList().IndexOf(_eventData.First());
            // After a backward fetch the list is reversed, so _startIndex holds the highest source
            // position and _endIndex is one past the lowest.
            _endIndex = dataSet.EventData.ToList().IndexOf(_eventData.Last()) + 1;
            var allEventData = dataSet.EventData.ToList();
            _positions = [.. _eventData.Select(e => allEventData.IndexOf(e))];
        }
        else
        {
            // An empty page leaves _startIndex at -1, so Bookmark throws until a later fetch finds
            // records.
            _startIndex = -1;
            _endIndex = 0;
            _positions = [];
        }
    }

    /// <summary>
    /// Fetches a subset of event data records from the specified data set based on the provided query and bookmark.
    /// </summary>
    /// <param name="dataSet">The data set containing event data to be queried.</param>
    /// <param name="fetchMode">The fetch mode to use for the SQL query, determining the direction and behavior of the fetch operation.</param>
    /// <param name="fetchExt">A reference to the fetch extension, which supplies the maximum record count.</param>
    /// <param name="positionBookmark">The bookmark representing the starting position for the fetch operation.</param>
    /// <exception cref="NullReferenceException">Thrown if <paramref name="dataSet"/> is null or cannot be cast to <see cref="FakeGngDataSet"/>.</exception>
    public override void Fetch(CGngDataSet dataSet, GngSQLFetchMode fetchMode, ref GngFetchExtension fetchExt, GngDBIBookmark positionBookmark)
    {
        var maxRecordCount = fetchExt.MaxRecordCount;
        var reverseDirection = fetchMode == GngSQLFetchMode.gfm_Backwards;
        // Any data set that is not a FakeGngDataSet, including null, ends here with a
        // NullReferenceException.
        var genericDataset = dataSet as FakeGngDataSet ?? throw new NullReferenceException();
        var sqlQuery = genericDataset.SQLStatement;
        // The check is case-sensitive: a lowercase "and" still selects any-match mode, and "AND"
        // inside a value selects all-match mode.
        var singleFilterRequiredToMatch = !sqlQuery.Contains("AND");
        // The bookmark bytes are carried as Base64 only to be decoded again in the search.
        var pageModel = new CursorPageModel
        {
            Cursor = Convert.ToBase64String(positionBookmark.Bookmark),
            SizeLimit = maxRecordCount,
            ReverseDirection = reverseDirection
        };
        // Only queries naming the EventData table are served; any other query leaves the previous
        // page unchanged.
        if (sqlQuery.Contains("from EventData"))
        {
            ProcessEventDataSearch(sqlQuery, pageModel, genericDataset, singleFilterRequiredToMatch);
        }
    }

    private static FakesEventDataFieldIndexes GetEventDataFieldIndex(long fieldIndex, string errorMessage)
    {
        return !typeof(FakesEventDataFieldIndexes).IsEnumDefined(fieldIndex)
            ? throw new ArgumentException(errorMessage)
            : (FakesEventDataFieldIndexes)fieldIndex;
    }
}
