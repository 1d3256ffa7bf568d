/*
 * Action types for edge recording. Each is a GngAction subclass built with its own action code and
 * name, the number 20 and group text "EdgeRecording". Two classes carry a channel with a start and
 * stop time, and the third carries a channel with one timestamp. All three use the guarded
 * constructor that calls Dispose(true) if field setup throws.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions
{
    public class SelroLix_Action_EdgeRecAddTimeRange : GngAction
    {

        private GngMediaChannelID channel;

        private DateTimeOffset startTime;

        private DateTimeOffset stopTime;

        /// <summary>
        /// Stores start and stop as given; a stop earlier than or equal to start is accepted
        /// without complaint.
        /// </summary>
        public SelroLix_Action_EdgeRecAddTimeRange (GngMediaChannelID initChannel, DateTimeOffset initStartTime, DateTimeOffset initStopTime)
            : base(SelroLixActionCode.ac_EdgeRecAddTimeRange, "EdgeRecAddTimeRange", 20, "EdgeRecording")
        {
            bool constructed = false;
            try
            {
                channel = initChannel;
                startTime = initStartTime;
                stopTime = initStopTime;
                // Set only after all three fields are assigned, so the finally block below
                // disposes on any earlier exception.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // The exception still propagates after this call, and the object is never
                    // returned.
                    Dispose(true);
                }
            }
        }

        public GngMediaChannelID aChannel
        { 
            get { return channel; } 
            set { channel = value; } 
        }

        public DateTimeOffset aStartTime
        { 
            get { return startTime; } 
            set { startTime = value; } 
        }

        public DateTimeOffset aStopTime
        { 
            get { return stopTime; } 
            set { stopTime = value; } 
        }
    }

    public class SelroLix_Action_EdgeRecAllFine : GngAction
    {

        private GngMediaChannelID channel;

        private DateTimeOffset okTime;

        /// <summary>
        /// The single okTime value is stored unchanged; nothing here compares it with any time
        /// range.
        /// </summary>
        public SelroLix_Action_EdgeRecAllFine (GngMediaChannelID initChannel, DateTimeOffset initOKTime)
            : base(SelroLixActionCode.ac_EdgeRecAllFine, "EdgeRecAllFine", 20, "EdgeRecording")
        {
            bool constructed = false;
            try
            {
                channel = initChannel;
                okTime = initOKTime;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Dispose(true);
                }
            }
        }

        public GngMediaChannelID aChannel
        { 
            get { return channel; } 
            set { channel = value; } 
        }

        public DateTimeOffset aOKTime
        { 
            get { return okTime; } 
            set { okTime = value; } 
        }
    }

    public class SelroLix_Action_EdgeRecIgnoreTimeRange : GngAction
    {

        private GngMediaChannelID channel;

        private DateTimeOffset startTime;

        private DateTimeOffset stopTime;

        /// <summary>
        /// Same fields and guard as the add-range action; only the code and name passed to the base
        /// differ, so a change to one class has to be repeated in the other.
        /// </summary>
        public SelroLix_Action_EdgeRecIgnoreTimeRange (GngMediaChannelID initChannel, DateTimeOffset initStartTime, DateTimeOffset initStopTime)
            : base(SelroLixActionCode.ac_EdgeRecIgnoreTimeRange, "EdgeRecIgnoreTimeRange", 20, "EdgeRecording")
        {
            bool constructed = false;
            try
            {
                channel = initChannel;
                startTime = initStartTime;
                stopTime = initStopTime;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Dispose(true);
                }
            }
        }

        public GngMediaChannelID aChannel
        { 
            get { return channel; } 
            set { channel = value; } 
        }

        public DateTimeOffset aStartTime
        { 
            get { return startTime; } 
            set { startTime = value; } 
        }

        public DateTimeOffset aStopTime
        { 
            get { return stopTime; } 
            set { stopTime = value; } 
        }
    }
}
