using System;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Implements the concept of a date range listing a start and end date and providing
    /// its duration.
    /// </summary>
    public class TimeRange
    {
        /// <summary>
        /// First date in the range.
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// Last date in the range.
        /// </summary>
        public DateTime Stop { get; set; }

        /// <summary>
        /// Timespan of the range.
        /// </summary>
        public TimeSpan Duration => Stop - Start;
    }


}
