/*
 * Defines the Lenel group of Ellevia action records: seven classes derived from ElleviaAction,
 * each holding a set of private fields exposed through plain get/set properties. Each constructor
 * passes the base class a fixed action code, its matching name string, the number 16u and the
 * group name "Lenel". It then copies every argument into its field in parameter order inside a try
 * block and sets a success flag last. If that block is left early, the finally block calls
 * base.Dispose(true) before the exception reaches the caller. Each Response class carries its
 * request's identifying fields plus an Int64 status, and no property validates or transforms its
 * value.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    /// <summary>
    /// Holds one access event as a flat record of twenty-one values. Every field is either a string
    /// or a nullable value type, so each can be null when the source supplied nothing for it. The
    /// constructor takes all of them by position, and the properties let callers read or overwrite
    /// any of them afterwards.
    /// </summary>
    public class SelroLix_Action_LenelAccessEvent : ElleviaAction
    {
        /// <summary>
        /// m_SubType and m_Type use different enum types, ElleviaLenelEventID and
        /// ElleviaLenelEventType, so the compiler rejects passing one where the other is expected.
        /// Both are null when the caller passes null.
        /// </summary>
        private ElleviaLenelEventID? m_SubType;
        private string m_Panel;
        private string m_Device;
        private Int32? m_SecondaryDevice;
        /// <summary>
        /// Declared Int64? rather than Int32?, so card numbers above 2,147,483,647 fit. Null means
        /// no card number was given, which is kept distinct from a card number of 0.
        /// </summary>
        private Int64? m_CardNumber;
        private ElleviaLenelAccessResult? m_AccessResult;
        private ElleviaLenelEventType? m_Type;
        private string m_Description;
        private Int32? m_SerialNumber;
        /// <summary>
        /// DateTimeOffset keeps the offset with the time, so 10:00+01:00 and 09:00+00:00 compare as
        /// the same instant even though they print differently.
        /// </summary>
        private DateTimeOffset? m_TimeStamp;
        private Int32? m_AreaEnteredID;
        private Int32? m_AreaExitedID;
        private string m_AssetID;
        /// <summary>
        /// m_CardholderEntered, m_Duress and m_IsReadableCard have three states: true, false, or
        /// null for not reported. Readers should test them with == true or HasValue, because .Value
        /// throws on null.
        /// </summary>
        private bool? m_CardholderEntered;
        private bool? m_Duress;
        private Int32? m_ElevatorFloor;
        private Int32? m_FacilityCode;
        private bool? m_IsReadableCard;
        private Int32? m_IssueCode;
        private string m_CommServerHostName;
        private string m_EventText;

        /// <summary>
        /// Each property here passes straight through to its field, with no validation, copying or
        /// change notification. A value set after construction simply replaces what the constructor
        /// stored.
        /// </summary>
        public ElleviaLenelEventID? aSubType
        {
            get
            {
                return m_SubType;
            }
            set
            {
                m_SubType = value;
            }
        }
        public string aPanel
        {
            get
            {
                return m_Panel;
            }
            set
            {
                m_Panel = value;
            }
        }
        public string aDevice
        {
            get
            {
                return m_Device;
            }
            set
            {
                m_Device = value;
            }
        }
        public Int32? aSecondaryDevice
        {
            get
            {
                return m_SecondaryDevice;
            }
            set
            {
                m_SecondaryDevice = value;
            }
        }
        public Int64? aCardNumber
        {
            get
            {
                return m_CardNumber;
            }
            set
            {
                m_CardNumber = value;
            }
        }
        public ElleviaLenelAccessResult? aAccessResult
        {
            get
            {
                return m_AccessResult;
            }
            set
            {
                m_AccessResult = value;
            }
        }
        public ElleviaLenelEventType? aType
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
        public string aDescription
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }
        public Int32? aSerialNumber
        {
            get
            {
                return m_SerialNumber;
            }
            set
            {
                m_SerialNumber = value;
            }
        }
        public DateTimeOffset? aTimeStamp
        {
            get
            {
                return m_TimeStamp;
            }
            set
            {
                m_TimeStamp = value;
            }
        }
        public Int32? aAreaEnteredID
        {
            get
            {
                return m_AreaEnteredID;
            }
            set
            {
                m_AreaEnteredID = value;
            }
        }
        public Int32? aAreaExitedID
        {
            get
            {
                return m_AreaExitedID;
            }
            set
            {
                m_AreaExitedID = value;
            }
        }
        public string aAssetID
        {
            get
            {
                return m_AssetID;
            }
            set
            {
                m_AssetID = value;
            }
        }
        public bool? aCardholderEntered
        {
            get
            {
                return m_CardholderEntered;
            }
            set
            {
                m_CardholderEntered = value;
            }
        }
        public bool? aDuress
        {
            get
            {
                return m_Duress;
            }
            set
            {
                m_Duress = value;
            }
        }
        public Int32? aElevatorFloor
        {
            get
            {
                return m_ElevatorFloor;
            }
            set
            {
                m_ElevatorFloor = value;
            }
        }
        public Int32? aFacilityCode
        {
            get
            {
                return m_FacilityCode;
            }
            set
            {
                m_FacilityCode = value;
            }
        }
        public bool? aIsReadableCard
        {
            get
            {
                return m_IsReadableCard;
            }
            set
            {
                m_IsReadableCard = value;
            }
        }
        public Int32? aIssueCode
        {
            get
            {
                return m_IssueCode;
            }
            set
            {
                m_IssueCode = value;
            }
        }
        public string aCommServerHostName
        {
            get
            {
                return m_CommServerHostName;
            }
            set
            {
                m_CommServerHostName = value;
            }
        }
        public string aEventText
        {
            get
            {
                return m_EventText;
            }
            set
            {
                m_EventText = value;
            }
        }

        /// <summary>
        /// Arguments are matched purely by position, and many neighbouring parameters share a type:
        /// seven Int32? values and several strings. Swapping two of them at a call site still
        /// compiles and stores the values in the wrong fields. The base call ties this class to
        /// ac_LenelAccessEvent, the name "LenelAccessEvent", 16u and the group "Lenel".
        /// </summary>
        public SelroLix_Action_LenelAccessEvent(ElleviaLenelEventID? initSubType, string initPanel, string initDevice, Int32? initSecondaryDevice, Int64? initCardNumber, ElleviaLenelAccessResult? initAccessResult, ElleviaLenelEventType? initType, string initDescription, Int32? initSerialNumber, DateTimeOffset? initTimeStamp, Int32? initAreaEnteredID, Int32? initAreaExitedID, string initAssetID, bool? initCardholderEntered, bool? initDuress, Int32? initElevatorFloor, Int32? initFacilityCode, bool? initIsReadableCard, Int32? initIssueCode, string initCommServerHostName, string initEventText)
            : base(SelroLixActionCode.ac_LenelAccessEvent, "LenelAccessEvent", 16u, "Lenel")
        {
            // Stays false until every assignment in the try block has run. The finally block reads
            // it to tell a normal exit from an exit caused by an exception.
            bool fSuppressFinalize = false;
            try {
                m_SubType = initSubType;
                m_Panel = initPanel;
                m_Device = initDevice;
                m_SecondaryDevice = initSecondaryDevice;
                m_CardNumber = initCardNumber;
                m_AccessResult = initAccessResult;
                m_Type = initType;
                m_Description = initDescription;
                m_SerialNumber = initSerialNumber;
                m_TimeStamp = initTimeStamp;
                m_AreaEnteredID = initAreaEnteredID;
                m_AreaExitedID = initAreaExitedID;
                m_AssetID = initAssetID;
                m_CardholderEntered = initCardholderEntered;
                m_Duress = initDuress;
                m_ElevatorFloor = initElevatorFloor;
                m_FacilityCode = initFacilityCode;
                m_IsReadableCard = initIsReadableCard;
                m_IssueCode = initIssueCode;
                m_CommServerHostName = initCommServerHostName;
                m_EventText = initEventText;
                // Must remain the last statement of the try block, so any assignment added for a
                // new field goes above it. If an assignment came after this line, an exception in
                // it would leave the flag true and skip the cleanup in finally.
                fSuppressFinalize = true;
            }
            finally {
                // Runs only on the exception path: base.Dispose(true) performs the base class's
                // disposal, then the exception carries on to the caller, who never receives the
                // object. On a normal exit the flag is true and nothing is disposed here.
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Describes an alarm input addressed by a method string, a name, a host name and four Int32
    /// identifiers. Unlike the access event, the identifiers are plain Int32, so a 0 is stored as 0
    /// and there is no way to mark one as missing.
    /// </summary>
    public class SelroLix_Action_LenelAlarmInput : ElleviaAction
    {
        private string m_Method;
        private string m_Name;
        private string m_Hostname;
        /// <summary>
        /// m_ID, m_PanelID, m_AlarmPanelID and m_InputID are separate values with no check linking
        /// them. The constructor stores whatever combination it is given.
        /// </summary>
        private Int32 m_ID;
        private Int32 m_PanelID;
        private Int32 m_AlarmPanelID;
        private Int32 m_InputID;

        public string aMethod
        {
            get
            {
                return m_Method;
            }
            set
            {
                m_Method = value;
            }
        }
        public string aName
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return m_Hostname;
            }
            set
            {
                m_Hostname = value;
            }
        }
        public Int32 aID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public Int32 aPanelID
        {
            get
            {
                return m_PanelID;
            }
            set
            {
                m_PanelID = value;
            }
        }
        public Int32 aAlarmPanelID
        {
            get
            {
                return m_AlarmPanelID;
            }
            set
            {
                m_AlarmPanelID = value;
            }
        }
        public Int32 aInputID
        {
            get
            {
                return m_InputID;
            }
            set
            {
                m_InputID = value;
            }
        }

        /// <summary>
        /// The four trailing Int32 parameters share a type, so their order at the call site (ID,
        /// PanelID, AlarmPanelID, InputID) alone decides which field each value lands in.
        /// </summary>
        public SelroLix_Action_LenelAlarmInput(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initAlarmPanelID, Int32 initInputID)
            : base(SelroLixActionCode.ac_LenelAlarmInput, "LenelAlarmInput", 16u, "Lenel")
        {
            bool fSuppressFinalize = false;
            try {
                m_Method = initMethod;
                m_Name = initName;
                m_Hostname = initHostname;
                m_ID = initID;
                m_PanelID = initPanelID;
                m_AlarmPanelID = initAlarmPanelID;
                m_InputID = initInputID;
                fSuppressFinalize = true;
            }
            finally {
                // Same cleanup path as the other constructors: it fires only if the try block
                // exits before the flag at its end is set.
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Carries the same seven values as SelroLix_Action_LenelAlarmInput plus an Int64 status, under
    /// its own action code. The two classes share nothing beyond ElleviaAction, so a change to one
    /// field list has to be repeated by hand in the other.
    /// </summary>
    public class SelroLix_Action_LenelAlarmInputResponse : ElleviaAction
    {
        private string m_Method;
        private string m_Name;
        private string m_Hostname;
        private Int32 m_ID;
        private Int32 m_PanelID;
        private Int32 m_AlarmPanelID;
        private Int32 m_InputID;
        /// <summary>
        /// A plain Int64 with no null state, so a status of 0 cannot be told apart from one that
        /// was never filled in.
        /// </summary>
        private Int64 m_Status;

        public string aMethod
        {
            get
            {
                return m_Method;
            }
            set
            {
                m_Method = value;
            }
        }
        public string aName
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return m_Hostname;
            }
            set
            {
                m_Hostname = value;
            }
        }
        public Int32 aID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public Int32 aPanelID
        {
            get
            {
                return m_PanelID;
            }
            set
            {
                m_PanelID = value;
            }
        }
        public Int32 aAlarmPanelID
        {
            get
            {
                return m_AlarmPanelID;
            }
            set
            {
                m_AlarmPanelID = value;
            }
        }
        public Int32 aInputID
        {
            get
            {
                return m_InputID;
            }
            set
            {
                m_InputID = value;
            }
        }
        public Int64 aStatus
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        /// <summary>
        /// Parameter order matches SelroLix_Action_LenelAlarmInput with initStatus appended last,
        /// so a call written for the request class needs only the one extra argument.
        /// </summary>
        public SelroLix_Action_LenelAlarmInputResponse(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initAlarmPanelID, Int32 initInputID, Int64 initStatus)
            : base(SelroLixActionCode.ac_LenelAlarmInputResponse, "LenelAlarmInputResponse", 16u, "Lenel")
        {
            bool fSuppressFinalize = false;
            try {
                m_Method = initMethod;
                m_Name = initName;
                m_Hostname = initHostname;
                m_ID = initID;
                m_PanelID = initPanelID;
                m_AlarmPanelID = initAlarmPanelID;
                m_InputID = initInputID;
                m_Status = initStatus;
                fSuppressFinalize = true;
            }
            finally {
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Output counterpart of the input classes: m_OutputID takes the place of m_InputID and an
    /// Int64 m_Duration is added. All numeric fields are non-nullable.
    /// </summary>
    public class SelroLix_Action_LenelAlarmOutput : ElleviaAction
    {
        private string m_Method;
        private string m_Name;
        private string m_Hostname;
        private Int32 m_ID;
        private Int32 m_PanelID;
        private Int32 m_AlarmPanelID;
        private Int32 m_OutputID;
        /// <summary>
        /// Stored exactly as given; the code attaches no unit or range to it, and negative values
        /// are accepted.
        /// </summary>
        private Int64 m_Duration;

        public string aMethod
        {
            get
            {
                return m_Method;
            }
            set
            {
                m_Method = value;
            }
        }
        public string aName
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return m_Hostname;
            }
            set
            {
                m_Hostname = value;
            }
        }
        public Int32 aID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public Int32 aPanelID
        {
            get
            {
                return m_PanelID;
            }
            set
            {
                m_PanelID = value;
            }
        }
        public Int32 aAlarmPanelID
        {
            get
            {
                return m_AlarmPanelID;
            }
            set
            {
                m_AlarmPanelID = value;
            }
        }
        public Int32 aOutputID
        {
            get
            {
                return m_OutputID;
            }
            set
            {
                m_OutputID = value;
            }
        }
        public Int64 aDuration
        {
            get
            {
                return m_Duration;
            }
            set
            {
                m_Duration = value;
            }
        }

        /// <summary>
        /// The base call fixes both the code ac_LenelAlarmOutput and the name "LenelAlarmOutput". A
        /// new action class modelled on this one must change both together.
        /// </summary>
        public SelroLix_Action_LenelAlarmOutput(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initAlarmPanelID, Int32 initOutputID, Int64 initDuration)
            : base(SelroLixActionCode.ac_LenelAlarmOutput, "LenelAlarmOutput", 16u, "Lenel")
        {
            bool fSuppressFinalize = false;
            try {
                m_Method = initMethod;
                m_Name = initName;
                m_Hostname = initHostname;
                m_ID = initID;
                m_PanelID = initPanelID;
                m_AlarmPanelID = initAlarmPanelID;
                m_OutputID = initOutputID;
                m_Duration = initDuration;
                fSuppressFinalize = true;
            }
            finally {
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Keeps the identifying fields of SelroLix_Action_LenelAlarmOutput but has an Int64 status in
    /// place of m_Duration. The request's duration is therefore not carried in the response.
    /// </summary>
    public class SelroLix_Action_LenelAlarmOutputResponse : ElleviaAction
    {
        private string m_Method;
        private string m_Name;
        private string m_Hostname;
        private Int32 m_ID;
        private Int32 m_PanelID;
        private Int32 m_AlarmPanelID;
        private Int32 m_OutputID;
        private Int64 m_Status;

        public string aMethod
        {
            get
            {
                return m_Method;
            }
            set
            {
                m_Method = value;
            }
        }
        public string aName
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return m_Hostname;
            }
            set
            {
                m_Hostname = value;
            }
        }
        public Int32 aID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public Int32 aPanelID
        {
            get
            {
                return m_PanelID;
            }
            set
            {
                m_PanelID = value;
            }
        }
        public Int32 aAlarmPanelID
        {
            get
            {
                return m_AlarmPanelID;
            }
            set
            {
                m_AlarmPanelID = value;
            }
        }
        public Int32 aOutputID
        {
            get
            {
                return m_OutputID;
            }
            set
            {
                m_OutputID = value;
            }
        }
        public Int64 aStatus
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        /// <summary>
        /// initStatus sits in the position where the request constructor has initDuration, and both
        /// are Int64. Arguments copied from one call to the other still compile even though the
        /// last value means something different.
        /// </summary>
        public SelroLix_Action_LenelAlarmOutputResponse(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initAlarmPanelID, Int32 initOutputID, Int64 initStatus)
            : base(SelroLixActionCode.ac_LenelAlarmOutputResponse, "LenelAlarmOutputResponse", 16u, "Lenel")
        {
            bool fSuppressFinalize = false;
            try {
                m_Method = initMethod;
                m_Name = initName;
                m_Hostname = initHostname;
                m_ID = initID;
                m_PanelID = initPanelID;
                m_AlarmPanelID = initAlarmPanelID;
                m_OutputID = initOutputID;
                m_Status = initStatus;
                fSuppressFinalize = true;
            }
            finally {
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Alarm panel action addressed by a method, a name, a host name, an ID and a panel ID, plus an
    /// Int32 control type. It has no separate input or output identifier.
    /// </summary>
    public class SelroLix_Action_LenelAlarmPanel : ElleviaAction
    {
        private string m_Method;
        private string m_Name;
        private string m_Hostname;
        private Int32 m_ID;
        private Int32 m_PanelID;
        /// <summary>
        /// A plain Int32 rather than an enum, so any integer is accepted and stored unchecked.
        /// </summary>
        private Int32 m_ControlType;

        public string aMethod
        {
            get
            {
                return m_Method;
            }
            set
            {
                m_Method = value;
            }
        }
        public string aName
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return m_Hostname;
            }
            set
            {
                m_Hostname = value;
            }
        }
        public Int32 aID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public Int32 aPanelID
        {
            get
            {
                return m_PanelID;
            }
            set
            {
                m_PanelID = value;
            }
        }
        public Int32 aControlType
        {
            get
            {
                return m_ControlType;
            }
            set
            {
                m_ControlType = value;
            }
        }

        /// <summary>
        /// Six positional parameters. initID, initPanelID and initControlType are adjacent Int32
        /// values, so their order at the call site is not checked by the compiler.
        /// </summary>
        public SelroLix_Action_LenelAlarmPanel(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initControlType)
            : base(SelroLixActionCode.ac_LenelAlarmPanel, "LenelAlarmPanel", 16u, "Lenel")
        {
            bool fSuppressFinalize = false;
            try {
                m_Method = initMethod;
                m_Name = initName;
                m_Hostname = initHostname;
                m_ID = initID;
                m_PanelID = initPanelID;
                m_ControlType = initControlType;
                fSuppressFinalize = true;
            }
            finally {
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Panel response: the six panel values plus an Int64 status, built under
    /// ac_LenelAlarmPanelResponse with the name "LenelAlarmPanelResponse".
    /// </summary>
    public class SelroLix_Action_LenelAlarmPanelResponse : ElleviaAction
    {
        private string m_Method;
        private string m_Name;
        private string m_Hostname;
        private Int32 m_ID;
        private Int32 m_PanelID;
        private Int32 m_ControlType;
        private Int64 m_Status;

        public string aMethod
        {
            get
            {
                return m_Method;
            }
            set
            {
                m_Method = value;
            }
        }
        public string aName
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return m_Hostname;
            }
            set
            {
                m_Hostname = value;
            }
        }
        public Int32 aID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public Int32 aPanelID
        {
            get
            {
                return m_PanelID;
            }
            set
            {
                m_PanelID = value;
            }
        }
        public Int32 aControlType
        {
            get
            {
                return m_ControlType;
            }
            set
            {
                m_ControlType = value;
            }
        }
        public Int64 aStatus
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        /// <summary>
        /// Same order as the panel request with initStatus appended, and the same flag and finally
        /// pattern as every other constructor in the group.
        /// </summary>
        public SelroLix_Action_LenelAlarmPanelResponse(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initControlType, Int64 initStatus)
            : base(SelroLixActionCode.ac_LenelAlarmPanelResponse, "LenelAlarmPanelResponse", 16u, "Lenel")
        {
            bool fSuppressFinalize = false;
            try {
                m_Method = initMethod;
                m_Name = initName;
                m_Hostname = initHostname;
                m_ID = initID;
                m_PanelID = initPanelID;
                m_ControlType = initControlType;
                m_Status = initStatus;
                fSuppressFinalize = true;
            }
            finally {
                // Disposes through the base class only when an exception left the try block before
                // the flag was set. A constructed object is returned undisposed.
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
}
