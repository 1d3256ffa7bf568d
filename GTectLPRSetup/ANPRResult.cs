using System;

namespace GTectLPRSetup
{
    /// <summary>
    /// One plate read by the LPR service, as the server reported it in a recognition action.
    /// </summary>
    public class ANPRResult
    {
        public DateTimeOffset TimeStamp { get; set; }
        public string PlateNo { get; set; }
        public string Country { get; set; }
        public int Confidence { get; set; }
        public long ChannelID { get; set; }
        public string ChannelName { get; set; }
        /// <summary>
        /// Name of the action that carried the result.
        /// </summary>
        public string ActionName { get; set; }
    }
}
