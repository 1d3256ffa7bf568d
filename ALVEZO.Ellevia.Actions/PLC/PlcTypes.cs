using System;

namespace ALVEZO.Ellevia.PLC
{
    public class TPlcMediaChannelID
    {
        public long ChannelID { get; set; }
        public string ChannelName { get; set; }
        public int GlobalNo { get; set; }
    }

    public class TPlcDigitalContactID
    {
        public int GlobalNo { get; set; }
        public string Name { get; set; }
    }

    public class TPlcEventTypeID
    {
        public long EventTypeID { get; set; }
        public string EventName { get; set; }
    }

    public class TPlcResourceID
    {
        public Guid ResourceID { get; set; }
        public string ResourceName { get; set; }
    }

    public class TPlcRect
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    public class TPlcVideoResultData
    {
        public TPlcRect Rect { get; set; }
        public uint Color { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// The raw event-data blob of a stored action: a pointer and its size in bytes.
    /// </summary>
    public class TPlcEventDataBuffer
    {
        public IntPtr EventData { get; set; }
        public nint EventDataSize { get; set; }
    }

    /// <summary>
    /// One event-data record (the database fields) with the action blob it was stored from.
    /// </summary>
    public class TPlcActionEventDataRecord
    {
        public TPlcActionEventDataRecord()
        {
        }

        public TPlcActionEventDataRecord(TPlcEventDataBuffer buffer)
        {
            Buffer = buffer;
        }

        internal TPlcEventDataBuffer Buffer { get; }

        public long EventDataID { get; set; }
        public long EventID { get; set; }
        public long EventDataKind { get; set; }
        public DateTimeOffset EventDataTime { get; set; }
        public int? EventInt32_A { get; set; }
        public int? EventInt32_B { get; set; }
        public int? EventInt32_C { get; set; }
        public int? EventInt32_D { get; set; }
        public long? EventInt64_A { get; set; }
        public long? EventInt64_B { get; set; }
        public long? EventInt64_C { get; set; }
        public long? EventInt64_D { get; set; }
        public string EventString_A { get; set; }
        public string EventString_B { get; set; }
        public string EventString_C { get; set; }
        public string EventString_D { get; set; }
        public DateTimeOffset? EventTime_A { get; set; }
        public DateTimeOffset? EventTime_B { get; set; }
        public string FirstUser { get; set; }
        public string SecondUser { get; set; }
        public string WindowsHost { get; set; }
        public string WindowsUser { get; set; }
    }
}
