using System;

namespace GLibNET.Utils
{
    /// <summary>
    /// A point in time as the media streamer passes it: start and end of a snippet, the system time
    /// of a frame.
    /// </summary>
    public struct TGLibDateTime
    {
        private readonly DateTimeOffset _value;

        public TGLibDateTime(DateTimeOffset value)
        {
            _value = value;
        }

        public DateTimeOffset AsDateTimeOffset() => _value;
    }
}
