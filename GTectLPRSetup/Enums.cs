namespace GTectLPRSetup
{
    /// <summary>
    /// The choices of the LPR settings. The server setup takes them as ints, so the order of the
    /// members is their value.
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// The action the LPR service sends for a read plate: NPRRecognition or LPRRecognition.
        /// </summary>
        public enum ActionTypes { ANPRecognition, LPRRecognition }

        /// <summary>
        /// Whether plates with light characters on a dark ground are searched too.
        /// </summary>
        public enum SearchInverted { none, search }

        public enum FilterNoise { off, on, auto }

        /// <summary>
        /// single reports each plate once, after one reading.
        /// </summary>
        public enum StreamingMode { single, multiple }

        public enum EngineMode { standard, fast, professional, highspeed, best }
    }
}
