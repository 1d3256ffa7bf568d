/*
 * Runs paged searches over the Events and EventData tables and turns the returned rows into model
 * objects. Each search builds a SQL string from the cursor model's filters and opens a data set
 * from the factory. It then fetches up to the page size from a bookmark decoded from the cursor,
 * and encodes bookmarks of the returned rows as base64 cursors for the next page. The static
 * builders join time-range, type, channel and ID conditions with AND or OR, and the time-range
 * builders write clamped From and To values back into the model. Event rows also get a name looked
 * up from the registry.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core;
using SynoTra.Common;
using SynoTra.DBI.Abstractions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SynoTra.Business.Core
{
    public class Search
    {
        private readonly IGngServerDataFactory _factory;
        private readonly IGngRegistry _registry;

        public Search(IGngServerDataFactory factory, IGngRegistry registry)
        {
            _factory = factory;
            _registry = registry;
        }

        /// <summary>
        /// Fetch direction comes from ReverseDirection and the start point from Cursor; an empty
        /// cursor passes a bookmark with nothing set. A failed Accept throws, and when no rows
        /// arrive both returned cursors stay empty strings.
        /// </summary>
        public CursorPageResult<EventHeader> SearchEvents(EventSearchCursorModel searchCursorModel)
        {
            using (var dset = _factory.CreateDataSet())
            using (var dpacket = _factory.CreateDataPacket())
            {
                var sql = "select * from Events";

                sql += BuildEventsFilterQuery(searchCursorModel);

                dset.SetSQLStatement(sql);
                dset.Open();

                var extension = new GngFetchExtension { MaxRecordCount = searchCursorModel.Page.SizeLimit };
                var fetchMode = searchCursorModel.Page.ReverseDirection ? GngSQLFetchMode.FetchModeBackward : GngSQLFetchMode.FetchModeForward;
                var bookmark = new GngDBIBookmark();

                // The cursor must be valid base64; Convert.FromBase64String throws FormatException
                // otherwise.
                if (!string.IsNullOrEmpty(searchCursorModel.Page.Cursor))
                    bookmark.Bookmark = Convert.FromBase64String(searchCursorModel.Page.Cursor);

                dpacket.Fetch(dset, fetchMode, ref extension, bookmark);

                var completion = new GngDataPacketState();
                if (!dpacket.Accept(out completion))
                    throw new Exception("Query failed");

                var listOfEvents = new List<EventHeader>();
                string bmFwd = "";
                string bmBwd = "";

                if (completion.RecordCount > 0)
                {
                    listOfEvents.AddRange(GetEventsInfo(dpacket, dset, completion));

                    // The bookmarks at index 0 and index -1 of the packet become the forward and
                    // backward cursors that a caller sends back in Page.Cursor.
                    bmFwd = Convert.ToBase64String(dpacket.Bookmark(0).Bookmark);
                    bmBwd = Convert.ToBase64String(dpacket.Bookmark(-1).Bookmark);
                }

                return new CursorPageResult<EventHeader>(new CursorPage(bmFwd, bmBwd, searchCursorModel.Page.SizeLimit), listOfEvents.ToArray());
            }
        }

        /// <summary>
        /// Each non-empty condition is appended in a fixed order: time range, event type, media
        /// channel. The first gets " Where ", and the rest are joined with OR when
        /// SingleFilterRequiredToMatch is set, otherwise with AND. Example: a time range plus type
        /// IDs 3 and 5 without that flag gives " Where (…time…) AND (Events.Eventtypeid in (3,
        /// 5))". With no filters the result is empty and the whole table is searched.
        /// </summary>
        public static string BuildEventsFilterQuery(EventSearchCursorModel searchCursorModel)
        {
            var sqlWhere = "";
            var first = true;

            var timeradQuery = BuildEventsTimeRangeQuery(searchCursorModel);
            var eventTypeQuery = BuildEventTypeQuery(searchCursorModel.EventTypeIDs, "Events");
            var mediaChQuery = BuildMediaChannelQuery(searchCursorModel.MediaChannelIDs, "Events");

            if (!string.IsNullOrEmpty(timeradQuery))
            {
                sqlWhere += first ? " Where " : searchCursorModel.SingleFilterRequiredToMatch ? " OR " : " AND ";
                sqlWhere += timeradQuery;
                first = false;
            }

            if (!string.IsNullOrEmpty(eventTypeQuery))
            {
                sqlWhere += first ? " Where " : searchCursorModel.SingleFilterRequiredToMatch ? " OR " : " AND ";
                sqlWhere += eventTypeQuery;
                first = false;
            }

            if (!string.IsNullOrEmpty(mediaChQuery))
            {
                sqlWhere += first ? " Where " : searchCursorModel.SingleFilterRequiredToMatch ? " OR " : " AND ";
                sqlWhere += mediaChQuery;
                first = false;
            }

            return sqlWhere;
        }

        /// <summary>
        /// The clause is built when From or To differs from DateTimeOffset.MinValue. From is raised
        /// to the file-time epoch given by FromFileTime(0) if it lies below it. A MinValue To
        /// becomes the current UTC time, and a To below the epoch is raised to it. Both values are
        /// written back into the model, so callers see the adjusted values.
        /// </summary>
        private static string BuildEventsTimeRangeQuery(EventSearchCursorModel searchCursorModel)
        {
            var timeradQuery = "";

            if (searchCursorModel.From != DateTimeOffset.MinValue
                || searchCursorModel.To != DateTimeOffset.MinValue)
            {
                var minimumDateTime = DateTimeOffset.FromFileTime(0);
                searchCursorModel.From = searchCursorModel.From < minimumDateTime ? minimumDateTime : searchCursorModel.From;
                searchCursorModel.To = searchCursorModel.To == DateTimeOffset.MinValue ? DateTimeOffset.UtcNow : searchCursorModel.To < minimumDateTime ? minimumDateTime : searchCursorModel.To;

                // An event matches if its start or stop lies inside the range, or if it spans one
                // point; that point is From, or To when From equals the epoch. Example: only To
                // set to noon gives From equal to the epoch, and matches events running across
                // noon as well as those that start or stop before it.
                timeradQuery += "(Utc(Events.Starttime) between (" + DBIHelperFunctions.DateTimeToSQLStr(searchCursorModel.From.UtcDateTime) + ", " + DBIHelperFunctions.DateTimeToSQLStr(searchCursorModel.To.UtcDateTime) + ")";
                timeradQuery += " OR Utc(Events.Stoptime) between (" + DBIHelperFunctions.DateTimeToSQLStr(searchCursorModel.From.UtcDateTime) + ", " + DBIHelperFunctions.DateTimeToSQLStr(searchCursorModel.To.UtcDateTime) + ")";
                timeradQuery += " OR " + DBIHelperFunctions.DateTimeToSQLStr(searchCursorModel.From != minimumDateTime ? searchCursorModel.From.UtcDateTime : searchCursorModel.To.UtcDateTime, true) + " between (Utc(Events.Starttime), Utc(Events.Stoptime)))";
            }

            return timeradQuery;
        }

        /// <summary>
        /// Yields a comma-separated list such as "3, 5" for an SQL IN list.
        /// </summary>
        private static string ConcatIDs(IEnumerable<long> idList) { return string.Join(", ", idList); }
        /// <summary>
        /// A null or empty ID list yields an empty string, which the filter builders treat as no
        /// condition.
        /// </summary>
        private static string BuildEventTypeQuery(IEnumerable<long> EventTypeIDs, string tableName)
        {
            var eventTypeQuery = "";

            if (EventTypeIDs != null && EventTypeIDs.Any())
                eventTypeQuery += "(" + tableName + ".Eventtypeid in (" + ConcatIDs(EventTypeIDs) + "))";

            return eventTypeQuery;
        }

        private static string BuildMediaChannelQuery(IEnumerable<long> MediaChannelIDs, string tableName)
        {
            var mediaChQuery = "";

            if (MediaChannelIDs != null && MediaChannelIDs.Any())
                mediaChQuery += "(" + tableName + ".Mediachannels in (" + ConcatIDs(MediaChannelIDs) + "))";

            return mediaChQuery;
        }

        /// <summary>
        /// For each row index below RecordCount, resolves field descriptors by name on the data set
        /// and reads the values of row i from the packet by field index. The media channel vector
        /// arrives as an ArrayList and is converted to a long array.
        /// </summary>
        public IEnumerable<EventHeader> GetEventsInfo(CGngDataPacket dataPacket, CGngDataSet dataSet, GngDataPacketState packetState)
        {
            var eventList = new List<EventHeader>();
            for (int i = 0; i < packetState.RecordCount; i++)
            {
                var evt = new EventHeader();
                var eventIdField = dataSet.FieldByName("Events.Eventid");
                var eventTypeIdField = dataSet.FieldByName("Events.EventTypeId");
                var startTimeField = dataSet.FieldByName("Events.Starttime");
                var prehistTimeField = dataSet.FieldByName("Events.Prehisttime");
                var stopTimeField = dataSet.FieldByName("Events.Stoptime");
                var foreignKeyField = dataSet.FieldByName("Events.Foreignkey");
                var stopHintIdField = dataSet.FieldByName("Events.Stophintid");
                var mediaChannelsField = dataSet.FieldByName("Events.Mediachannels");

                dataPacket.AsInt64(out long eventId, i, eventIdField.FieldIndex);
                dataPacket.AsDateTime(out var startTime, i, startTimeField.FieldIndex);
                dataPacket.AsDateTime(out var stopTime, i, stopTimeField.FieldIndex);
                dataPacket.AsDateTime(out var preHistTime, i, prehistTimeField.FieldIndex);
                dataPacket.AsInt64(out long eventTypeId, i, eventTypeIdField.FieldIndex);
                dataPacket.AsInt64(out var foreignKeyID, i, foreignKeyField.FieldIndex);
                dataPacket.AsInt64(out var stopHintId, i, stopHintIdField.FieldIndex);
                dataPacket.AsInt64Vector(out ArrayList mediaChannels, i, mediaChannelsField.FieldIndex);

                evt.EventID = eventId;
                evt.StartTime = startTime;
                evt.StopTime = stopTime;
                evt.PreHistoryTime = preHistTime;
                evt.EventTypeID = eventTypeId;
                evt.ForeignKey = foreignKeyID;
                evt.StopHintID = stopHintId;
                evt.MediaChannels = (long[])mediaChannels.ToArray(typeof(long));

                // The event name comes from the first registry event whose settings carry the same
                // event type ID. When the registry is null, GetEvents does not succeed or nothing
                // matches, EventName is left unset. The registry is queried again for every row.
                if (_registry != null && _registry.GetEvents(out var eventsInSession) == GngRegistryMacroResult.MACRO_RESULT_SUCCEEDED)
                {
                    foreach (var eventInSession in eventsInSession)
                    {
                        _registry.GetEventSettings(eventInSession, out var eventSettings, out var name, out var description, out _);
                        if (eventSettings == null || eventSettings.EventTypeID != eventTypeId)
                            continue;
                        evt.EventName = name;
                        break;
                    }
                }

                eventList.Add(evt);
            }

            return eventList;
        }

        /// <summary>
        /// Same fetch-and-cursor flow as SearchEvents, against the EventData table; rows become
        /// models through EventDataExtensions.ReadEventDataSets.
        /// </summary>
        public CursorPageResult<EventDataSet> SearchEventData(EventDataSearchCursorModel searchCursorModel)
        {
            using (var dset = _factory.CreateDataSet())
            using (var dpacket = _factory.CreateDataPacket())
            {
                var sql = "select * from EventData";

                sql += BuildEventDataFilterQuery(searchCursorModel);

                dset.SetSQLStatement(sql);
                dset.Open();

                var extension = new GngFetchExtension { MaxRecordCount = searchCursorModel.Page.SizeLimit };
                var fetchMode = searchCursorModel.Page.ReverseDirection ? GngSQLFetchMode.FetchModeBackward : GngSQLFetchMode.FetchModeForward;
                var bookmark = new GngDBIBookmark();

                if (!string.IsNullOrEmpty(searchCursorModel.Page.Cursor))
                    bookmark.Bookmark = Convert.FromBase64String(searchCursorModel.Page.Cursor);

                dpacket.Fetch(dset, fetchMode, ref extension, bookmark);

                var completion = new GngDataPacketState();
                if (!dpacket.Accept(out completion))
                    throw new Exception("Query failed");

                var listOfEvents = new List<EventDataSet>();
                string bmFwd = "";
                string bmBwd = "";
                var recordsCount = completion.RecordCount;
                if (recordsCount > 0)
                {
                    listOfEvents.AddRange(EventDataExtensions.ReadEventDataSets(dpacket, dset, completion));

                    bmFwd = Convert.ToBase64String(dpacket.Bookmark(0).Bookmark);
                    bmBwd = Convert.ToBase64String(dpacket.Bookmark(-1).Bookmark);
                }

                return new CursorPageResult<EventDataSet>(new CursorPage(bmFwd, bmBwd, searchCursorModel.Page.SizeLimit), listOfEvents.ToArray());
            }
        }
        /// <summary>
        /// Joins conditions in the order event IDs, time range, event type, with the same Where and
        /// AND or OR rules as BuildEventsFilterQuery, so the ID condition comes first when present.
        /// </summary>
        public static string BuildEventDataFilterQuery(EventDataSearchCursorModel searchCursorModel)
        {
            var sqlWhere = "";
            var first = true;

            var timeradQuery = BuildEventDataTimeRangeQuery(searchCursorModel);
            var eventIdsQuery = BuildEventIDQuery(searchCursorModel.EventIDs, "EventData");
            var eventTypeQuery = BuildEventTypeQuery(searchCursorModel.EventTypeIDs, "EventData");

            if (!string.IsNullOrEmpty(eventIdsQuery))
            {
                sqlWhere += first ? " Where " : searchCursorModel.SingleFilterRequiredToMatch ? " OR " : " AND ";
                sqlWhere += eventIdsQuery;
                first = false;
            }

            if (!string.IsNullOrEmpty(timeradQuery))
            {
                sqlWhere += first ? " Where " : searchCursorModel.SingleFilterRequiredToMatch ? " OR " : " AND ";
                sqlWhere += timeradQuery;
                first = false;
            }

            if (!string.IsNullOrEmpty(eventTypeQuery))
            {
                sqlWhere += first ? " Where " : searchCursorModel.SingleFilterRequiredToMatch ? " OR " : " AND ";
                sqlWhere += eventTypeQuery;
                first = false;
            }

            return sqlWhere;
        }

        /// <summary>
        /// Applies the same trigger and clamping as BuildEventsTimeRangeQuery, including writing
        /// From and To back into the model, but matches only rows whose Eventdatatime lies between
        /// them.
        /// </summary>
        private static string BuildEventDataTimeRangeQuery(EventDataSearchCursorModel searchCursorModel)
        {
            var timeradQuery = "";

            if (searchCursorModel.From != DateTimeOffset.MinValue
                || searchCursorModel.To != DateTimeOffset.MinValue)
            {
                var minimumDateTime = DateTimeOffset.FromFileTime(0);
                searchCursorModel.From = searchCursorModel.From < minimumDateTime ? minimumDateTime : searchCursorModel.From;
                searchCursorModel.To = searchCursorModel.To == DateTimeOffset.MinValue ? DateTimeOffset.UtcNow : searchCursorModel.To < minimumDateTime ? minimumDateTime : searchCursorModel.To;

                timeradQuery += "(Utc(EventData.Eventdatatime) between (" + DBIHelperFunctions.DateTimeToSQLStr(searchCursorModel.From.UtcDateTime) + ", " + DBIHelperFunctions.DateTimeToSQLStr(searchCursorModel.To.UtcDateTime) + "))";
            }

            return timeradQuery;
        }

        /// <summary>
        /// Produces a condition such as "(EventData.Eventid in (7, 9))" for the given table, or an
        /// empty string for a null or empty list.
        /// </summary>
        public static string BuildEventIDQuery(IEnumerable<long> EventIDs, string tableName)
        {
            var eventQuery = "";

            if (EventIDs != null && EventIDs.Any())
                eventQuery += "(" + tableName + ".Eventid in (" + ConcatIDs(EventIDs) + "))";

            return eventQuery;
        }
    }
}
