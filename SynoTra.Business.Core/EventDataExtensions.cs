/*
 * Turns PLC event payloads from the Ellevia wrapper into this layer's models. ExtractAction builds
 * a GngAction from the raw data pointer and size that an event carries. ReadEventDataSets walks
 * the rows of a database data packet and looks up each column by name. For every row it copies
 * each value whose typed read succeeds into a new EventDataSet. The two methods share no state and
 * can be called in any order.
 */
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.Common;
using SynoTra.DBI.Abstractions;
using System.Collections.Generic;

namespace SynoTra.Business.Core
{
    public static class EventDataExtensions
    {
        /// <summary>
        /// Returns null unless the event exists, reports a data set, and has a non-zero pointer and
        /// a positive size. The conditions short-circuit left to right, so EventDataSet is never
        /// touched on a null event or one without a data set.
        /// </summary>
        public static GngAction ExtractAction(this GngPlcEventData @event)
        {
            if (@event != null && @event.EventDataSetAvailable && @event.EventDataSet.EventData != IntPtr.Zero && @event.EventDataSet.EventDataSize > 0)
            {
                // The record is given the pointer the event holds and its size converted to nint,
                // matching the field type the record expects.
                TPlcActionEventDataRecord plcActionEventDataRecord = new(
                    new()
                    {
                        EventData = @event.EventDataSet.EventData,
                        EventDataSize = (nint)@event.EventDataSet.EventDataSize
                    }
                );

                return GngAction.Create(plcActionEventDataRecord);
            }

            return null;
        }
        
        /// <summary>
        /// Produces exactly packetState.RecordCount entries, one per row index from 0 upward; a
        /// count of zero or less yields an empty list. Each field is assigned only when its As*
        /// read returns true, so a null or unreadable column leaves that property at the
        /// EventDataSet default.
        /// </summary>
        public static IEnumerable<EventDataSet> ReadEventDataSets(this CGngDataPacket dataPacket, CGngDataSet dataSet, GngDataPacketState packetState)
        {
            var result = new List<EventDataSet>();

            for (int r = 0; r < packetState.RecordCount; r++)
            {
                var eventData = new EventDataSet();
                // Field lookups happen inside the row loop, so each name is resolved again for
                // every row even though the result depends only on dataSet.
                GngSQLFieldDef field = dataSet.FieldByName(EventDataSet.EventDataIDFieldName);
                long eventDataId = default;
                if (dataPacket.AsInt64(out eventDataId, r, field.FieldIndex))
                {
                    eventData.EventDataID = eventDataId;
                }

                field = dataSet.FieldByName(EventDataSet.EventIDFieldName);
                long eventId = default;
                if (dataPacket.AsInt64(out eventId, r, field.FieldIndex))
                {
                    eventData.EventID = eventId;
                }

                field = dataSet.FieldByName(EventDataSet.EventTypeIDFieldName);
                long eventType = default;
                if (dataPacket.AsInt64(out eventType, r, field.FieldIndex))
                {
                    eventData.EventTypeID = eventType;
                }

                field = dataSet.FieldByName(EventDataSet.EventDataTimeFieldName);
                DateTimeOffset eventTime = default;
                // Date and time columns are read straight into DateTimeOffset, unlike the integer
                // columns read through AsInt64.
                if (dataPacket.AsDateTime(out eventTime, r, field.FieldIndex))
                {
                    eventData.EventDataTime = eventTime;
                }

                field = dataSet.FieldByName(EventDataSet.EventDataKindFieldName);
                long eventKind = default;
                // The kind column is read with AsDWord rather than AsInt64, and its value is
                // stored in a long.
                if (dataPacket.AsDWord(out eventKind, r, field.FieldIndex))
                {
                    eventData.EventDataKind = eventKind;
                }

                var eventInt32_A = dataSet.FieldByName(EventDataSet.EventInt32_AFieldName);
                var eventInt32_B = dataSet.FieldByName(EventDataSet.EventInt32_BFieldName);
                var eventInt32_C = dataSet.FieldByName(EventDataSet.EventInt32_CFieldName);
                var eventInt32_D = dataSet.FieldByName(EventDataSet.EventInt32_DFieldName);
                // The four 32-bit columns follow the same rule as above: each local starts at
                // default and is copied out only on a successful read.
                int eventint32_A = default, eventint32_B = default, eventint32_C = default, eventint32_D = default;
                if (dataPacket.AsInt(out eventint32_A, r, eventInt32_A.FieldIndex))
                    eventData.EventInt32_A = eventint32_A;
                if (dataPacket.AsInt(out eventint32_B, r, eventInt32_B.FieldIndex))
                    eventData.EventInt32_B = eventint32_B;
                if (dataPacket.AsInt(out eventint32_C, r, eventInt32_C.FieldIndex))
                    eventData.EventInt32_C = eventint32_C;
                if (dataPacket.AsInt(out eventint32_D, r, eventInt32_D.FieldIndex))
                    eventData.EventInt32_D = eventint32_D;

                var eventInt64_A = dataSet.FieldByName(EventDataSet.EventInt64_AFieldName);
                var eventInt64_B = dataSet.FieldByName(EventDataSet.EventInt64_BFieldName);
                var eventInt64_C = dataSet.FieldByName(EventDataSet.EventInt64_CFieldName);
                var eventInt64_D = dataSet.FieldByName(EventDataSet.EventInt64_DFieldName);
                long eventint64_A = default, eventint64_B = default, eventint64_C = default, eventint64_D = default;
                if (dataPacket.AsInt64(out eventint64_A, r, eventInt64_A.FieldIndex))
                    eventData.EventInt64_A = eventint64_A;
                if (dataPacket.AsInt64(out eventint64_B, r, eventInt64_B.FieldIndex))
                    eventData.EventInt64_B = eventint64_B;
                if (dataPacket.AsInt64(out eventint64_C, r, eventInt64_C.FieldIndex))
                    eventData.EventInt64_C = eventint64_C;
                if (dataPacket.AsInt64(out eventint64_D, r, eventInt64_D.FieldIndex))
                    eventData.EventInt64_D = eventint64_D;

                var eventDouble_A = dataSet.FieldByName(EventDataSet.EventDouble_AFieldName);
                var eventDouble_B = dataSet.FieldByName(EventDataSet.EventDouble_BFieldName);
                double eventdouble_A = default, eventdouble_B = default;
                // The double columns are read with AsFloat, and the result goes into a double.
                if (dataPacket.AsFloat(out eventdouble_A, r, eventDouble_A.FieldIndex))
                    eventData.EventDouble_A = eventdouble_A;
                if (dataPacket.AsFloat(out eventdouble_B, r, eventDouble_B.FieldIndex))
                    eventData.EventDouble_B = eventdouble_B;

                var eventTime_A = dataSet.FieldByName(EventDataSet.EventTime_AFieldName);
                var eventTime_B = dataSet.FieldByName(EventDataSet.EventTime_BFieldName);
                DateTimeOffset eventtime_A = default, eventtime_B = default;
                if (dataPacket.AsDateTime(out eventtime_A, r, eventTime_A.FieldIndex))
                    eventData.EventTime_A = eventtime_A;
                if (dataPacket.AsDateTime(out eventtime_B, r, eventTime_B.FieldIndex))
                    eventData.EventTime_B = eventtime_B;

                var eventString_A = dataSet.FieldByName(EventDataSet.EventString_AFieldName);
                var eventString_B = dataSet.FieldByName(EventDataSet.EventString_BFieldName);
                var eventString_C = dataSet.FieldByName(EventDataSet.EventString_CFieldName);
                var eventString_D = dataSet.FieldByName(EventDataSet.EventString_DFieldName);
                string eventstring_A = default, eventstring_B = default, eventstring_C = default, eventstring_D = default;
                // The four string columns are read with AsWideString.
                if (dataPacket.AsWideString(out eventstring_A, r, eventString_A.FieldIndex))
                    eventData.EventString_A = eventstring_A;
                if (dataPacket.AsWideString(out eventstring_B, r, eventString_B.FieldIndex))
                    eventData.EventString_B = eventstring_B;
                if (dataPacket.AsWideString(out eventstring_C, r, eventString_C.FieldIndex))
                    eventData.EventString_C = eventstring_C;
                if (dataPacket.AsWideString(out eventstring_D, r, eventString_D.FieldIndex))
                    eventData.EventString_D = eventstring_D;

                // This column name is a literal rather than an EventDataSet constant, so renaming
                // the constants does not affect it.
                var eventDataField = dataSet.FieldByName("Eventdata.Eventdata");
                if (dataPacket.AsBlob(out GngDBIBlobFieldPtr eventDataBlob, r, eventDataField.FieldIndex))
                {
                    // The null-conditional makes a null blob compare as not greater than zero, so
                    // both a null blob and a size of 0 leave EventData unset. A size of 16 yields
                    // a 16-byte array.
                    if (eventDataBlob?.Size > 0)
                    {
                        // Size is narrowed to int for the length passed to ToArray.
                        eventData.EventData = eventDataBlob.Data.ToArray((int)eventDataBlob.Size);
                    }
                }

                // A row is added even when none of its reads succeed, which keeps the result count
                // equal to RecordCount.
                result.Add(eventData);
            }

            return result;
        }
    }
}
