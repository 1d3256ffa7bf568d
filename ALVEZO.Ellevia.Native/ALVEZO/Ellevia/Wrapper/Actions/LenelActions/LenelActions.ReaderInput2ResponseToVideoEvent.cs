/*
 * Defines action objects whose constructors each pass their own SelroLixActionCode and name
 * string, together with the value 16 and one shared group string, to the GngAction base. Most
 * classes describe a reader by method, name, host name, reader ID and panel ID. The response
 * variants add a long status, and the reader response also adds a control type and a type. Two
 * event classes carry mostly nullable fields for panel, device, type, text and times. One class
 * has no fields and offers a static factory that decodes a native action pointer, returning null
 * when decoding fails.
 */
using ALVEZO.Ellevia.Wrapper.Actions.Base;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    /// <summary>
    /// Response for reader input 2: the common reader fields plus a status.
    /// </summary>
    public class SelroLix_Action_LenelReaderInput2Response : GngAction
    {
        private string method;
        private string name;
        private string hostname;
        private int readerID;
        private int panelID;
        /// <summary>
        /// Status is a long while the reader and panel IDs are int. It is stored as given, and
        /// nothing in this class interprets its value.
        /// </summary>
        private long status;

        /// <summary>
        /// String arguments are stored unchanged, even when null or empty. readerID and panelID are
        /// not range-checked, so 0 or a negative value is kept as is.
        /// </summary>
        public SelroLix_Action_LenelReaderInput2Response(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, long initStatus) : 
                base(SelroLixActionCode.ac_LenelReaderInput2Response, "LenelReaderInput2Response", 16, "Lenel")
        {
            // Stays false until the last assignment, so the finally block disposes through the
            // base only after an interrupted body.
            bool flag = false;
            try
            {
                this.method = initMethod;
                this.name = initName;
                this.hostname = initHostname;
                this.readerID = initReaderID;
                this.panelID = initPanelID;
                this.status = initStatus;
                flag = true;
            }
            finally
            {
                // On an early exit this calls base.Dispose(true) and lets the exception reach the
                // caller, so no partly filled object escapes.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Every property in these reader classes is an unchecked read-write pass-through to its
        /// field.
        /// </summary>
        public string aMethod
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
            }
        }
        public string aName
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return this.hostname;
            }
            set
            {
                this.hostname = value;
            }
        }
        public int aReaderID
        {
            get
            {
                return this.readerID;
            }
            set
            {
                this.readerID = value;
            }
        }
        public int aPanelID
        {
            get
            {
                return this.panelID;
            }
            set
            {
                this.panelID = value;
            }
        }
        public long aStatus
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
    }

    /// <summary>
    /// Action for reader output 1 with no status field. Its response counterpart has the same
    /// fields plus a status.
    /// </summary>
    public class SelroLix_Action_LenelReaderOutput1 : GngAction
    {
        private string method;
        private string name;
        private string hostname;
        private int readerID;
        private int panelID;

        /// <summary>
        /// Takes five positional arguments in the same order as the response constructors, which
        /// add status as a sixth.
        /// </summary>
        public SelroLix_Action_LenelReaderOutput1(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID) : 
                base(SelroLixActionCode.ac_LenelReaderOutput1, "LenelReaderOutput1", 16, "Lenel")
        {
            bool flag = false;
            try
            {
                this.method = initMethod;
                this.name = initName;
                this.hostname = initHostname;
                this.readerID = initReaderID;
                this.panelID = initPanelID;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public string aMethod
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
            }
        }
        public string aName
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return this.hostname;
            }
            set
            {
                this.hostname = value;
            }
        }
        public int aReaderID
        {
            get
            {
                return this.readerID;
            }
            set
            {
                this.readerID = value;
            }
        }
        public int aPanelID
        {
            get
            {
                return this.panelID;
            }
            set
            {
                this.panelID = value;
            }
        }
    }

    /// <summary>
    /// Response for reader output 1: the output fields plus a long status, supplied as the final
    /// constructor argument.
    /// </summary>
    public class SelroLix_Action_LenelReaderOutput1Response : GngAction
    {
        private string method;
        private string name;
        private string hostname;
        private int readerID;
        private int panelID;
        private long status;

        public SelroLix_Action_LenelReaderOutput1Response(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, long initStatus) : 
                base(SelroLixActionCode.ac_LenelReaderOutput1Response, "LenelReaderOutput1Response", 16, "Lenel")
        {
            bool flag = false;
            try
            {
                this.method = initMethod;
                this.name = initName;
                this.hostname = initHostname;
                this.readerID = initReaderID;
                this.panelID = initPanelID;
                this.status = initStatus;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public string aMethod
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
            }
        }
        public string aName
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return this.hostname;
            }
            set
            {
                this.hostname = value;
            }
        }
        public int aReaderID
        {
            get
            {
                return this.readerID;
            }
            set
            {
                this.readerID = value;
            }
        }
        public int aPanelID
        {
            get
            {
                return this.panelID;
            }
            set
            {
                this.panelID = value;
            }
        }
        public long aStatus
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
    }

    /// <summary>
    /// Action for reader output 2. It has the same shape as the output 1 action and differs only in
    /// the action code and name string.
    /// </summary>
    public class SelroLix_Action_LenelReaderOutput2 : GngAction
    {
        private string method;
        private string name;
        private string hostname;
        private int readerID;
        private int panelID;

        public SelroLix_Action_LenelReaderOutput2(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID) : 
                base(SelroLixActionCode.ac_LenelReaderOutput2, "LenelReaderOutput2", 16, "Lenel")
        {
            bool flag = false;
            try
            {
                this.method = initMethod;
                this.name = initName;
                this.hostname = initHostname;
                this.readerID = initReaderID;
                this.panelID = initPanelID;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public string aMethod
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
            }
        }
        public string aName
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return this.hostname;
            }
            set
            {
                this.hostname = value;
            }
        }
        public int aReaderID
        {
            get
            {
                return this.readerID;
            }
            set
            {
                this.readerID = value;
            }
        }
        public int aPanelID
        {
            get
            {
                return this.panelID;
            }
            set
            {
                this.panelID = value;
            }
        }
    }

    /// <summary>
    /// Response for reader output 2. It has the same fields as the output 1 response and differs
    /// only in code and name, so a handler must tell them apart by type or code.
    /// </summary>
    public class SelroLix_Action_LenelReaderOutput2Response : GngAction
    {
        private string method;
        private string name;
        private string hostname;
        private int readerID;
        private int panelID;
        private long status;

        public SelroLix_Action_LenelReaderOutput2Response(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, long initStatus) : 
                base(SelroLixActionCode.ac_LenelReaderOutput2Response, "LenelReaderOutput2Response", 16, "Lenel")
        {
            bool flag = false;
            try
            {
                this.method = initMethod;
                this.name = initName;
                this.hostname = initHostname;
                this.readerID = initReaderID;
                this.panelID = initPanelID;
                this.status = initStatus;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public string aMethod
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
            }
        }
        public string aName
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return this.hostname;
            }
            set
            {
                this.hostname = value;
            }
        }
        public int aReaderID
        {
            get
            {
                return this.readerID;
            }
            set
            {
                this.readerID = value;
            }
        }
        public int aPanelID
        {
            get
            {
                return this.panelID;
            }
            set
            {
                this.panelID = value;
            }
        }
        public long aStatus
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
    }

    /// <summary>
    /// The widest reader class: it adds a control type and a type, both plain ints, before the
    /// status.
    /// </summary>
    public class SelroLix_Action_LenelReaderResponse : GngAction
    {
        private string method;
        private string name;
        private string hostname;
        private int readerID;
        private int panelID;
        /// <summary>
        /// controlType and type are bare ints with no enumeration behind them in this class, so any
        /// int value is accepted and stored.
        /// </summary>
        private int controlType;
        private int type;
        private long status;

        /// <summary>
        /// The constructor takes control type before type, then status. Because all three are
        /// numeric and positional, a swapped pair still compiles.
        /// </summary>
        public SelroLix_Action_LenelReaderResponse(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, int initControlType, int initType, long initStatus) : 
                base(SelroLixActionCode.ac_LenelReaderResponse, "LenelReaderResponse", 16, "Lenel")
        {
            bool flag = false;
            try
            {
                this.method = initMethod;
                this.name = initName;
                this.hostname = initHostname;
                this.readerID = initReaderID;
                this.panelID = initPanelID;
                this.controlType = initControlType;
                this.type = initType;
                this.status = initStatus;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public string aMethod
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
            }
        }
        public string aName
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string aHostname
        {
            get
            {
                return this.hostname;
            }
            set
            {
                this.hostname = value;
            }
        }
        public int aReaderID
        {
            get
            {
                return this.readerID;
            }
            set
            {
                this.readerID = value;
            }
        }
        public int aPanelID
        {
            get
            {
                return this.panelID;
            }
            set
            {
                this.panelID = value;
            }
        }
        public int aControlType
        {
            get
            {
                return this.controlType;
            }
            set
            {
                this.controlType = value;
            }
        }
        public int aType
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }
        public long aStatus
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
    }

    /// <summary>
    /// Carries no fields of its own. Any data it holds travels in the Properties that the factory
    /// below fills from a native action.
    /// </summary>
    public class SelroLix_Action_LenelRefreshNames : GngAction
    {

        /// <summary>
        /// Unlike the other constructors in this file, it has no try/finally guard, because its
        /// body assigns nothing.
        /// </summary>
        public SelroLix_Action_LenelRefreshNames() : base(SelroLixActionCode.ac_LenelRefreshNames, "LenelRefreshNames", 16, "Lenel")
        {
        }

        /// <summary>
        /// Converts a native action pointer into this wrapper. It is unsafe because it takes a raw
        /// pointer, which must stay valid for the whole call since both the decode and the property
        /// read use it. It returns null when decoding fails, so callers must check for null before
        /// use.
        /// </summary>
        public unsafe static SelroLix_Action_LenelRefreshNames FromNativeAction(GngPLC.CGngAction* nativeAction)
        {
            SelroLix_Action_LenelRefreshNames result;
            // Decoding comes first, and its boolean result decides whether a wrapper is built at
            // all; on false, nothing is allocated.
            if (Module1.GngAct_DecodeLenelRefreshNames(nativeAction))
            {
                SelroLix_Action_LenelRefreshNames action = new SelroLix_Action_LenelRefreshNames();
                // Properties are read from the same native action after construction, so the
                // returned object carries that action's properties rather than the defaults a
                // fresh object would have.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                result = action;
            }
            else
            {
                // A failed decode yields null rather than an exception.
                result = null;
            }
            return result;
        }
    }

    /// <summary>
    /// Security event whose value-type fields are all nullable. A null subtype, secondary device,
    /// type, serial number or time stamp is stored as is, and the string fields may be null too;
    /// nothing checks that any field is set.
    /// </summary>
    public class SelroLix_Action_LenelSecurityEvent : GngAction
    {
        private GngLenelEventID? subType;
        private string panel;
        private string device;
        /// <summary>
        /// Declared as int?, so zero stays distinct from absent: 0 is a real device number, while
        /// null means none was given.
        /// </summary>
        private int? secondaryDevice;
        private GngLenelEventType? type;
        private string description;
        private int? serialNumber;
        /// <summary>
        /// A DateTimeOffset keeps the offset it was given, so two time stamps for the same instant
        /// with different offsets are both stored as passed.
        /// </summary>
        private DateTimeOffset? timeStamp;
        private string commServerHostName;
        private string eventText;

        /// <summary>
        /// Takes ten positional arguments with several strings among them, so a call site that
        /// swaps panel and device, or host name and event text, still compiles but stores each
        /// value under the wrong name.
        /// </summary>
        public SelroLix_Action_LenelSecurityEvent(GngLenelEventID? initSubType, string initPanel, string initDevice, int? initSecondaryDevice, GngLenelEventType? initType, string initDescription, int? initSerialNumber, DateTimeOffset? initTimeStamp, string initCommServerHostName, string initEventText) : 
                base(SelroLixActionCode.ac_LenelSecurityEvent, "LenelSecurityEvent", 16, "Lenel")
        {
            bool flag = false;
            try
            {
                this.subType = initSubType;
                this.panel = initPanel;
                this.device = initDevice;
                this.secondaryDevice = initSecondaryDevice;
                this.type = initType;
                this.description = initDescription;
                this.serialNumber = initSerialNumber;
                this.timeStamp = initTimeStamp;
                this.commServerHostName = initCommServerHostName;
                this.eventText = initEventText;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public GngLenelEventID? aSubType
        {
            get
            {
                return this.subType;
            }
            set
            {
                this.subType = value;
            }
        }
        public string aPanel
        {
            get
            {
                return this.panel;
            }
            set
            {
                this.panel = value;
            }
        }
        public string aDevice
        {
            get
            {
                return this.device;
            }
            set
            {
                this.device = value;
            }
        }
        public int? aSecondaryDevice
        {
            get
            {
                return this.secondaryDevice;
            }
            set
            {
                this.secondaryDevice = value;
            }
        }
        public GngLenelEventType? aType
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }
        public string aDescription
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        public int? aSerialNumber
        {
            get
            {
                return this.serialNumber;
            }
            set
            {
                this.serialNumber = value;
            }
        }
        public DateTimeOffset? aTimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                this.timeStamp = value;
            }
        }
        public string aCommServerHostName
        {
            get
            {
                return this.commServerHostName;
            }
            set
            {
                this.commServerHostName = value;
            }
        }
        public string aEventText
        {
            get
            {
                return this.eventText;
            }
            set
            {
                this.eventText = value;
            }
        }
    }

    /// <summary>
    /// Video event with the same fields as the security event, plus an optional channel and
    /// optional start and end times.
    /// </summary>
    public class SelroLix_Action_LenelVideoEvent : GngAction
    {
        private GngLenelEventID? subType;
        private string panel;
        private string device;
        private int? secondaryDevice;
        /// <summary>
        /// The channel is optional here, unlike the non-null channel ID in the channel-based
        /// classes of the Imex group.
        /// </summary>
        private int? channel;
        private GngLenelEventType? type;
        private string description;
        private int? serialNumber;
        private DateTimeOffset? timeStamp;
        /// <summary>
        /// Start and end times are each optional and independent of each other. Nothing requires
        /// both to be set or start to come before end, so a start of 10:05 with an end of 10:00 is
        /// stored unchanged.
        /// </summary>
        private DateTimeOffset? startTime;
        private DateTimeOffset? endTime;
        private string commServerHostName;
        private string eventText;

        /// <summary>
        /// The channel comes right after secondaryDevice, and the start and end times come after
        /// timeStamp. From the fifth argument on, positions therefore differ from the security
        /// event constructor.
        /// </summary>
        public SelroLix_Action_LenelVideoEvent(GngLenelEventID? initSubType, string initPanel, string initDevice, int? initSecondaryDevice, int? initChannel, GngLenelEventType? initType, string initDescription, int? initSerialNumber, DateTimeOffset? initTimeStamp, DateTimeOffset? initStartTime, DateTimeOffset? initEndTime, string initCommServerHostName, string initEventText) : 
                base(SelroLixActionCode.ac_LenelVideoEvent, "LenelVideoEvent", 16, "Lenel")
        {
            bool flag = false;
            try
            {
                this.subType = initSubType;
                this.panel = initPanel;
                this.device = initDevice;
                this.secondaryDevice = initSecondaryDevice;
                this.channel = initChannel;
                this.type = initType;
                this.description = initDescription;
                this.serialNumber = initSerialNumber;
                this.timeStamp = initTimeStamp;
                this.startTime = initStartTime;
                this.endTime = initEndTime;
                this.commServerHostName = initCommServerHostName;
                this.eventText = initEventText;
                // Set only after all thirteen fields are assigned; the finally block disposes
                // through the base only if the body stopped earlier.
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public GngLenelEventID? aSubType
        {
            get
            {
                return this.subType;
            }
            set
            {
                this.subType = value;
            }
        }
        public string aPanel
        {
            get
            {
                return this.panel;
            }
            set
            {
                this.panel = value;
            }
        }
        public string aDevice
        {
            get
            {
                return this.device;
            }
            set
            {
                this.device = value;
            }
        }
        public int? aSecondaryDevice
        {
            get
            {
                return this.secondaryDevice;
            }
            set
            {
                this.secondaryDevice = value;
            }
        }
        public int? aChannel
        {
            get
            {
                return this.channel;
            }
            set
            {
                this.channel = value;
            }
        }
        public GngLenelEventType? aType
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }
        public string aDescription
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        public int? aSerialNumber
        {
            get
            {
                return this.serialNumber;
            }
            set
            {
                this.serialNumber = value;
            }
        }
        public DateTimeOffset? aTimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                this.timeStamp = value;
            }
        }
        public DateTimeOffset? aStartTime
        {
            get
            {
                return this.startTime;
            }
            set
            {
                this.startTime = value;
            }
        }
        public DateTimeOffset? aEndTime
        {
            get
            {
                return this.endTime;
            }
            set
            {
                this.endTime = value;
            }
        }
        public string aCommServerHostName
        {
            get
            {
                return this.commServerHostName;
            }
            set
            {
                this.commServerHostName = value;
            }
        }
        public string aEventText
        {
            get
            {
                return this.eventText;
            }
            set
            {
                this.eventText = value;
            }
        }
    }
}
