/*
 * Action types for camera notifications. Each is a GngAction subclass that passes the base
 * constructor its own action code and name, plus the shared number 21 and group text
 * "CameraNotification", then stores its parameters in private fields. Every constructor uses the
 * same guard: a flag set only after the last assignment, and a finally block that calls
 * Dispose(true) while the flag is still false. An exception during field setup therefore disposes
 * the object before propagating to a caller that never got a reference. The properties are
 * read/write wrappers over those fields with no validation.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions
{
    public class SelroLix_Action_Counter : GngAction
    {

        private GngMediaChannelID channel;

        private string description;

        private GngCounterType type;

        /// <summary>
        /// Backs the aValue property; the constructor fills it from initValue.
        /// </summary>
        private long counterValue;

        private GngCounterStatus status;

        /// <summary>
        /// The base constructor runs before the try block, so an exception thrown there does not
        /// reach the Dispose(true) call below.
        /// </summary>
        public SelroLix_Action_Counter (GngMediaChannelID initChannel, string initDescription, GngCounterType initType, long initValue, GngCounterStatus initStatus)
            : base(SelroLixActionCode.ac_Counter, "Counter", 21, "CameraNotification")
        {
            // Stays false until every field is set; the finally block reads it to tell a failed
            // build from a finished one.
            bool constructed = false;
            try
            {
                channel = initChannel;
                description = initDescription;
                type = initType;
                counterValue = initValue;
                status = initStatus;
                // Last statement of the try, so an exception on any earlier line leaves the flag
                // false.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Runs only on the failure path. The exception still propagates after this
                    // call, and the caller gets no instance to dispose itself.
                    Dispose(true);
                }
            }
        }

        public GngMediaChannelID aChannel
        { 
            get { return channel; } 
            set { channel = value; } 
        }

        public string aDescription
        { 
            get { return description; } 
            set { description = value; } 
        }

        public GngCounterType aType
        { 
            get { return type; } 
            set { type = value; } 
        }

        /// <summary>
        /// Reads and writes counterValue; any long is accepted, including negatives.
        /// </summary>
        public long aValue
        { 
            get { return counterValue; } 
            set { counterValue = value; } 
        }

        public GngCounterStatus aStatus
        { 
            get { return status; } 
            set { status = value; } 
        }
    }

    public class SelroLix_Action_OnvifNotificationMessage : GngAction
    {

        private GngMediaChannelID channel;

        /// <summary>
        /// Notification time as passed in; no conversion to another offset happens here.
        /// </summary>
        private DateTimeOffset time;

        private string topic;

        private string sourceName;

        private string sourceValue;

        private string dataName;

        private string dataValue;

        private string keyName;

        private string keyValue;

        private string propertyOperation;

        /// <summary>
        /// The three *String fields sit beside the separate name/value pairs; the class keeps both
        /// forms without deriving one from the other.
        /// </summary>
        private string sourceString;

        private string dataString;

        private string keyString;

        private string topicDialect;

        /// <summary>
        /// Fourteen parameters, twelve of them strings in a fixed order. Arguments are matched by
        /// position, so a swapped pair of strings compiles and is stored under the wrong names.
        /// </summary>
        public SelroLix_Action_OnvifNotificationMessage (GngMediaChannelID initChannel, DateTimeOffset initTime, string initTopic, string initSourceName, string initSourceValue, string initDataName, string initDataValue, string initKeyName, string initKeyValue, string initPropertyOperation, string initSourceString, string initDataString, string initKeyString, string initTopicDialect)
            : base(SelroLixActionCode.ac_OnvifNotificationMessage, "OnvifNotificationMessage", 21, "CameraNotification")
        {
            bool constructed = false;
            try
            {
                channel = initChannel;
                time = initTime;
                topic = initTopic;
                sourceName = initSourceName;
                sourceValue = initSourceValue;
                dataName = initDataName;
                dataValue = initDataValue;
                keyName = initKeyName;
                keyValue = initKeyValue;
                propertyOperation = initPropertyOperation;
                sourceString = initSourceString;
                dataString = initDataString;
                keyString = initKeyString;
                topicDialect = initTopicDialect;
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

        public DateTimeOffset aTime
        { 
            get { return time; } 
            set { time = value; } 
        }

        public string aTopic
        { 
            get { return topic; } 
            set { topic = value; } 
        }

        public string aSourceName
        { 
            get { return sourceName; } 
            set { sourceName = value; } 
        }

        public string aSourceValue
        { 
            get { return sourceValue; } 
            set { sourceValue = value; } 
        }

        public string aDataName
        { 
            get { return dataName; } 
            set { dataName = value; } 
        }

        public string aDataValue
        { 
            get { return dataValue; } 
            set { dataValue = value; } 
        }

        public string aKeyName
        { 
            get { return keyName; } 
            set { keyName = value; } 
        }

        public string aKeyValue
        { 
            get { return keyValue; } 
            set { keyValue = value; } 
        }

        public string aPropertyOperation
        { 
            get { return propertyOperation; } 
            set { propertyOperation = value; } 
        }

        public string aSourceString
        { 
            get { return sourceString; } 
            set { sourceString = value; } 
        }

        public string aDataString
        { 
            get { return dataString; } 
            set { dataString = value; } 
        }

        public string aKeyString
        { 
            get { return keyString; } 
            set { keyString = value; } 
        }

        public string aTopicDialect
        { 
            get { return topicDialect; } 
            set { topicDialect = value; } 
        }
    }

    public class SelroLix_Action_TemperatureDetection : GngAction
    {

        private GngMediaChannelID channel;

        private string temperatureStr;

        private GngTemperatureUnit tempUnit;

        private GngRect area;

        private DateTimeOffset time;

        private GngTemperatureState state;

        /// <summary>
        /// Numeric reading kept alongside temperatureStr and tempUnit. The constructor stores all
        /// three as given and does not check that the text and the number agree.
        /// </summary>
        private double temperature;

        /// <summary>
        /// Same guarded construction as the counter action, with seven values stored in parameter
        /// order.
        /// </summary>
        public SelroLix_Action_TemperatureDetection (GngMediaChannelID initChannel, string initTemperatureStr, GngTemperatureUnit initTempUnit, GngRect initArea, DateTimeOffset initTime, GngTemperatureState initState, double initTemperature)
            : base(SelroLixActionCode.ac_TemperatureDetection, "TemperatureDetection", 21, "CameraNotification")
        {
            bool constructed = false;
            try
            {
                channel = initChannel;
                temperatureStr = initTemperatureStr;
                tempUnit = initTempUnit;
                area = initArea;
                time = initTime;
                state = initState;
                temperature = initTemperature;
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

        public string aTemperatureStr
        { 
            get { return temperatureStr; } 
            set { temperatureStr = value; } 
        }

        public GngTemperatureUnit aTempUnit
        { 
            get { return tempUnit; } 
            set { tempUnit = value; } 
        }

        public GngRect aArea
        { 
            get { return area; } 
            set { area = value; } 
        }

        public DateTimeOffset aTime
        { 
            get { return time; } 
            set { time = value; } 
        }

        public GngTemperatureState aState
        { 
            get { return state; } 
            set { state = value; } 
        }

        public double aTemperature
        { 
            get { return temperature; } 
            set { temperature = value; } 
        }
    }
}
