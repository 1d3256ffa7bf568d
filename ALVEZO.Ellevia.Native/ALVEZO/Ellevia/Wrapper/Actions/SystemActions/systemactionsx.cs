/*
 * System-category action types: each class derives from GngAction, passes the base constructor its
 * own action code, a name equal to the class name after the SelroLix_Action_ prefix, the value 0
 * and "System", then copies every constructor argument into a private field. Each field has a
 * read/write property with no checks, so values can change after construction. Every constructor
 * sets a success flag after its last assignment. In a finally block it calls Dispose(true) while
 * that flag is still false, so a throwing constructor runs Dispose(true) before the exception
 * leaves. Boolean members are marshalled as one byte.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Holds three separate change flags (setup, time range, licence) together with two user
    /// strings, a host and a timestamp. Nothing in the class links a flag to the data beside it, so
    /// each value is stored and returned whatever the flags say.
    /// </summary>
    public class SelroLix_Action_SystemSettingsChanged : GngAction
    {
        
        /// <summary>
        /// One of three separate Boolean fields. Any combination of them, including all false, can
        /// be stored.
        /// </summary>
        private Boolean setupChanged;
        
        private String user1;
        
        private String user2;
        
        private String host;
        
        private Boolean timeRangeChanged;
        
        /// <summary>
        /// Stored even when timeRangeChanged is false. The class neither clears it nor checks it
        /// against that flag.
        /// </summary>
        private GngResourceID timeRange;
        
        private Boolean licenceChanged;
        
        /// <summary>
        /// DateTimeOffset keeps the offset from UTC next to the clock time, so two values compare
        /// as instants even when they come from different zones.
        /// </summary>
        private DateTimeOffset date;
        
        /// <summary>
        /// Arguments arrive in field order. Each Boolean parameter is marked MarshalAs U1, so a
        /// native caller passes it as a single byte rather than the four-byte BOOL that Boolean
        /// parameters use by default.
        /// </summary>
        public SelroLix_Action_SystemSettingsChanged([MarshalAs(UnmanagedType.U1)] Boolean initSetupChanged, String initUser1, String initUser2, String initHost, [MarshalAs(UnmanagedType.U1)] Boolean initTimeRangeChanged, GngResourceID initTimeRange, [MarshalAs(UnmanagedType.U1)] Boolean initLicenceChanged, DateTimeOffset initDate) : 
                base(SelroLixActionCode.ac_SystemSettingsChanged, "SystemSettingsChanged", 0, "System")
        {
            // Starts false and becomes true only once every assignment in the try block has run.
            // If any step throws first, the finally block still sees false.
            bool __initSuccess = false;
            try
            {
                this.setupChanged = initSetupChanged;
                this.user1 = initUser1;
                this.user2 = initUser2;
                this.host = initHost;
                this.timeRangeChanged = initTimeRangeChanged;
                this.timeRange = initTimeRange;
                this.licenceChanged = initLicenceChanged;
                this.date = initDate;
                // Must stay the last statement of the try block. An assignment placed after it
                // would no longer be covered by the failure check below.
                __initSuccess = true;
            }
            finally
            {
                // There is no catch clause, so on failure Dispose(true) runs here and the original
                // exception then continues to the caller, which never gets a reference to the
                // half-built object.
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public Boolean aSetupChanged
        {
            // The one-byte marshalling is declared separately for the getter's return value and
            // for the setter's parameter, because each accessor is its own method.
            // aTimeRangeChanged and aLicenceChanged repeat the same pair.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.setupChanged;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Plain assignment: no event is raised and the other fields are left as they are.
                this.setupChanged = value;
            }
        }
        
        /// <summary>
        /// aUser1 and aUser2 are separate strings with no rule between them. Either may hold null
        /// or any text the constructor received.
        /// </summary>
        public String aUser1
        {
            get
            {
                return this.user1;
            }
            set
            {
                this.user1 = value;
            }
        }
        
        public String aUser2
        {
            get
            {
                return this.user2;
            }
            set
            {
                this.user2 = value;
            }
        }
        
        /// <summary>
        /// Returns the host exactly as stored; no normalisation or lookup happens here.
        /// </summary>
        public String aHost
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }
        
        public Boolean aTimeRangeChanged
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.timeRangeChanged;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.timeRangeChanged = value;
            }
        }
        
        /// <summary>
        /// Exposes timeRange directly. Reading it does not consult aTimeRangeChanged.
        /// </summary>
        public GngResourceID aTimeRange
        {
            get
            {
                return this.timeRange;
            }
            set
            {
                this.timeRange = value;
            }
        }
        
        public Boolean aLicenceChanged
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.licenceChanged;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.licenceChanged = value;
            }
        }
        
        /// <summary>
        /// The setter replaces the whole DateTimeOffset, offset included.
        /// </summary>
        public DateTimeOffset aDate
        {
            get
            {
                return this.date;
            }
            set
            {
                this.date = value;
            }
        }
    }
    
    /// <summary>
    /// The smallest system action: one timestamp, plus the fixed code, name, 0 and "System" passed
    /// to the base constructor.
    /// </summary>
    public class SelroLix_Action_SystemStarted : GngAction
    {
        
        private DateTimeOffset date;
        
        public SelroLix_Action_SystemStarted(DateTimeOffset initDate) : 
                base(SelroLixActionCode.ac_SystemStarted, "SystemStarted", 0, "System")
        {
            // Same guard as the settings action. With a single assignment, the flag turns true
            // right after it.
            bool __initSuccess = false;
            try
            {
                this.date = initDate;
                __initSuccess = true;
            }
            finally
            {
                // Reached on both paths. Dispose(true) is called only when the try block did not
                // complete.
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public DateTimeOffset aDate
        {
            get
            {
                return this.date;
            }
            set
            {
                this.date = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs a timestamp with one Boolean. The class only stores the flag and does not act on it.
    /// </summary>
    public class SelroLix_Action_SystemTerminating : GngAction
    {
        
        private DateTimeOffset date;
        
        /// <summary>
        /// Kept as a managed Boolean. The one-byte form applies only where MarshalAs is declared:
        /// on the constructor parameter and on the property accessors.
        /// </summary>
        private Boolean windowsShutdown;
        
        /// <summary>
        /// Only initWindowsShutdown carries MarshalAs; the DateTimeOffset argument uses default
        /// marshalling.
        /// </summary>
        public SelroLix_Action_SystemTerminating(DateTimeOffset initDate, [MarshalAs(UnmanagedType.U1)] Boolean initWindowsShutdown) : 
                base(SelroLixActionCode.ac_SystemTerminating, "SystemTerminating", 0, "System")
        {
            bool __initSuccess = false;
            try
            {
                this.date = initDate;
                this.windowsShutdown = initWindowsShutdown;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public DateTimeOffset aDate
        {
            get
            {
                return this.date;
            }
            set
            {
                this.date = value;
            }
        }
        
        /// <summary>
        /// The accessors mirror the constructor's one-byte marshalling, so a value read back
        /// crosses the boundary in the same form it came in.
        /// </summary>
        public Boolean aWindowsShutdown
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.windowsShutdown;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.windowsShutdown = value;
            }
        }
    }
    
    /// <summary>
    /// Fired when a named timer starts. The same ID and name pair appears in
    /// SelroLix_Action_SystemTimerStop, so handlers can match a start with its stop by either field.
    /// </summary>
    public class SelroLix_Action_SystemTimerStart : GngAction
    {
        
        /// <summary>
        /// Any Int32 is accepted, including zero and negative values. Nothing checks that IDs are
        /// unique across timers.
        /// </summary>
        private Int32 timerID;
        
        /// <summary>
        /// May be null or repeat another timer's name; it is stored unchecked.
        /// </summary>
        private String timerName;
        
        /// <summary>
        /// The ID comes before the name, and SelroLix_Action_SystemTimerStop takes the same two
        /// arguments in the same order.
        /// </summary>
        public SelroLix_Action_SystemTimerStart(Int32 initTimerID, String initTimerName) : 
                base(SelroLixActionCode.ac_SystemTimerStart, "SystemTimerStart", 0, "System")
        {
            bool __initSuccess = false;
            try
            {
                this.timerID = initTimerID;
                this.timerName = initTimerName;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Settable after construction, so code that matches a start with its stop by ID sees
        /// whatever value was last assigned.
        /// </summary>
        public Int32 aTimerID
        {
            get
            {
                return this.timerID;
            }
            set
            {
                this.timerID = value;
            }
        }
        
        public String aTimerName
        {
            get
            {
                return this.timerName;
            }
            set
            {
                this.timerName = value;
            }
        }
    }
    
    /// <summary>
    /// Counterpart of SelroLix_Action_SystemTimerStart with the same fields. Only the action code and
    /// name passed to the base differ.
    /// </summary>
    public class SelroLix_Action_SystemTimerStop : GngAction
    {
        
        private Int32 timerID;
        
        private String timerName;
        
        /// <summary>
        /// Built exactly like the start action, so code that creates the pair can pass the same ID
        /// and name to both constructors.
        /// </summary>
        public SelroLix_Action_SystemTimerStop(Int32 initTimerID, String initTimerName) : 
                base(SelroLixActionCode.ac_SystemTimerStop, "SystemTimerStop", 0, "System")
        {
            bool __initSuccess = false;
            try
            {
                this.timerID = initTimerID;
                this.timerName = initTimerName;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public Int32 aTimerID
        {
            get
            {
                return this.timerID;
            }
            set
            {
                this.timerID = value;
            }
        }
        
        /// <summary>
        /// Returns the name given at construction unless the setter has replaced it.
        /// </summary>
        public String aTimerName
        {
            get
            {
                return this.timerName;
            }
            set
            {
                this.timerName = value;
            }
        }
    }
    
    /// <summary>
    /// A system warning record: a message source and code, an optional Windows error, free text and
    /// an XML string, all kept as given without parsing.
    /// </summary>
    public class SelroLix_Action_SystemWarning : GngAction
    {
        
        private GngPlcMessageSource source;
        
        private GngPlcMessageCode message;
        
        /// <summary>
        /// Nullable, so "no Windows error" (null) stays distinct from every numeric code, including
        /// 0.
        /// </summary>
        private System.Nullable<Int32> windowsError;
        
        private String description;
        
        /// <summary>
        /// Held as an ordinary string. Nothing here parses it or checks that it is well-formed XML.
        /// </summary>
        private String xmlInfo;
        
        /// <summary>
        /// Five arguments in field order. The XML argument is named initXMLInfo and lands in the
        /// xmlInfo field behind aXMLInfo.
        /// </summary>
        public SelroLix_Action_SystemWarning(GngPlcMessageSource initSource, GngPlcMessageCode initMessage, System.Nullable<Int32> initWindowsError, String initDescription, String initXMLInfo) : 
                base(SelroLixActionCode.ac_SystemWarning, "SystemWarning", 0, "System")
        {
            bool __initSuccess = false;
            try
            {
                this.source = initSource;
                this.message = initMessage;
                this.windowsError = initWindowsError;
                this.description = initDescription;
                this.xmlInfo = initXMLInfo;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public GngPlcMessageSource aSource
        {
            get
            {
                return this.source;
            }
            set
            {
                this.source = value;
            }
        }
        
        public GngPlcMessageCode aMessage
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }
        
        /// <summary>
        /// Test HasValue before reading Value, because Value on a null Nullable throws
        /// InvalidOperationException.
        /// </summary>
        public System.Nullable<Int32> aWindowsError
        {
            get
            {
                return this.windowsError;
            }
            set
            {
                this.windowsError = value;
            }
        }
        
        public String aDescription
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
        
        public String aXMLInfo
        {
            get
            {
                return this.xmlInfo;
            }
            set
            {
                this.xmlInfo = value;
            }
        }
    }
    
    /// <summary>
    /// Refers to a binary buffer only through a Guid and a text parameter; the object holds no
    /// buffer bytes itself.
    /// </summary>
    public class SelroLix_Action_TransferBinaryBuffer : GngAction
    {
        
        /// <summary>
        /// Guid is a value type, so this field can never be null, and the setter accepts any Guid.
        /// </summary>
        private System.Guid internalHandle;
        
        /// <summary>
        /// Free text stored unparsed; this class defines no format for it.
        /// </summary>
        private String parameter;
        
        /// <summary>
        /// Handle first, then parameter. Neither is checked, so an unknown Guid or a null parameter
        /// is stored as is.
        /// </summary>
        public SelroLix_Action_TransferBinaryBuffer(System.Guid initInternalHandle, String initParameter) : 
                base(SelroLixActionCode.ac_TransferBinaryBuffer, "TransferBinaryBuffer", 0, "System")
        {
            bool __initSuccess = false;
            try
            {
                this.internalHandle = initInternalHandle;
                this.parameter = initParameter;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public System.Guid aInternalHandle
        {
            get
            {
                return this.internalHandle;
            }
            set
            {
                this.internalHandle = value;
            }
        }
        
        public String aParameter
        {
            get
            {
                return this.parameter;
            }
            set
            {
                this.parameter = value;
            }
        }
    }
    
    /// <summary>
    /// Same as SelroLix_Action_TransferBinaryBuffer, with a media channel added to say which channel
    /// the buffer belongs to.
    /// </summary>
    public class SelroLix_Action_TransferBinaryChannelBuffer : GngAction
    {
        
        /// <summary>
        /// Placed first both in the field order and in the constructor.
        /// </summary>
        private GngMediaChannelID channel;
        
        private System.Guid internalHandle;
        
        private String parameter;
        
        /// <summary>
        /// To adapt a call from SelroLix_Action_TransferBinaryBuffer, put the channel in front; the
        /// handle and parameter keep their relative order.
        /// </summary>
        public SelroLix_Action_TransferBinaryChannelBuffer(GngMediaChannelID initChannel, System.Guid initInternalHandle, String initParameter) : 
                base(SelroLixActionCode.ac_TransferBinaryChannelBuffer, "TransferBinaryChannelBuffer", 0, "System")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.internalHandle = initInternalHandle;
                this.parameter = initParameter;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public GngMediaChannelID aChannel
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
        
        public System.Guid aInternalHandle
        {
            get
            {
                return this.internalHandle;
            }
            set
            {
                this.internalHandle = value;
            }
        }
        
        public String aParameter
        {
            get
            {
                return this.parameter;
            }
            set
            {
                this.parameter = value;
            }
        }
    }
    
    /// <summary>
    /// Login record: two user strings and the host, plus a separate client host, an optional client
    /// type and a client account, so one login can name both ends.
    /// </summary>
    public class SelroLix_Action_UserLogin : GngAction
    {
        
        private String user1;
        
        private String user2;
        
        private String host;
        
        private String clientHost;
        
        /// <summary>
        /// Nullable, so a login whose client type is unknown stores null. Reading aClientType.Value
        /// in that case throws.
        /// </summary>
        private System.Nullable<GngPlcClientType> clientType;
        
        private String clientAccount;
        
        /// <summary>
        /// The host and client host are adjacent String parameters, as are the two user strings, so
        /// a swapped pair compiles without complaint.
        /// </summary>
        public SelroLix_Action_UserLogin(String initUser1, String initUser2, String initHost, String initClientHost, System.Nullable<GngPlcClientType> initClientType, String initClientAccount) : 
                base(SelroLixActionCode.ac_UserLogin, "UserLogin", 0, "System")
        {
            bool __initSuccess = false;
            try
            {
                this.user1 = initUser1;
                this.user2 = initUser2;
                this.host = initHost;
                this.clientHost = initClientHost;
                this.clientType = initClientType;
                this.clientAccount = initClientAccount;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public String aUser1
        {
            get
            {
                return this.user1;
            }
            set
            {
                this.user1 = value;
            }
        }
        
        public String aUser2
        {
            get
            {
                return this.user2;
            }
            set
            {
                this.user2 = value;
            }
        }
        
        public String aHost
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }
        
        public String aClientHost
        {
            get
            {
                return this.clientHost;
            }
            set
            {
                this.clientHost = value;
            }
        }
        
        public System.Nullable<GngPlcClientType> aClientType
        {
            get
            {
                return this.clientType;
            }
            set
            {
                this.clientType = value;
            }
        }
        
        /// <summary>
        /// aClientAccount is independent of aUser1 and aUser2; the class does not compare them.
        /// </summary>
        public String aClientAccount
        {
            get
            {
                return this.clientAccount;
            }
            set
            {
                this.clientAccount = value;
            }
        }
    }
    
    /// <summary>
    /// Same fields as SelroLix_Action_UserLogin plus aRejectReason. In the constructor, the reason
    /// comes between the host and the client host, so argument order differs from the login and
    /// logout actions.
    /// </summary>
    public class SelroLix_Action_UserLoginFailed : GngAction
    {
        
        private String user1;
        
        private String user2;
        
        private String host;
        
        /// <summary>
        /// Not nullable, unlike clientType, so every failed-login record carries a failure code
        /// value.
        /// </summary>
        private GngUserLoginFailureCode rejectReason;
        
        private String clientHost;
        
        private System.Nullable<GngPlcClientType> clientType;
        
        private String clientAccount;
        
        /// <summary>
        /// The reject reason is assigned at the same position it takes in the parameter list, right
        /// after the host.
        /// </summary>
        public SelroLix_Action_UserLoginFailed(String initUser1, String initUser2, String initHost, GngUserLoginFailureCode initRejectReason, String initClientHost, System.Nullable<GngPlcClientType> initClientType, String initClientAccount) : 
                base(SelroLixActionCode.ac_UserLoginFailed, "UserLoginFailed", 0, "System")
        {
            bool __initSuccess = false;
            try
            {
                this.user1 = initUser1;
                this.user2 = initUser2;
                this.host = initHost;
                this.rejectReason = initRejectReason;
                this.clientHost = initClientHost;
                this.clientType = initClientType;
                this.clientAccount = initClientAccount;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public String aUser1
        {
            get
            {
                return this.user1;
            }
            set
            {
                this.user1 = value;
            }
        }
        
        public String aUser2
        {
            get
            {
                return this.user2;
            }
            set
            {
                this.user2 = value;
            }
        }
        
        public String aHost
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }
        
        /// <summary>
        /// Settable after construction; it returns exactly the value last assigned.
        /// </summary>
        public GngUserLoginFailureCode aRejectReason
        {
            get
            {
                return this.rejectReason;
            }
            set
            {
                this.rejectReason = value;
            }
        }
        
        public String aClientHost
        {
            get
            {
                return this.clientHost;
            }
            set
            {
                this.clientHost = value;
            }
        }
        
        public System.Nullable<GngPlcClientType> aClientType
        {
            get
            {
                return this.clientType;
            }
            set
            {
                this.clientType = value;
            }
        }
        
        public String aClientAccount
        {
            get
            {
                return this.clientAccount;
            }
            set
            {
                this.clientAccount = value;
            }
        }
    }
    
    /// <summary>
    /// Logout counterpart of SelroLix_Action_UserLogin. It has the same fields and the same parameter
    /// order, so the two can be built from the same data.
    /// </summary>
    public class SelroLix_Action_UserLogout : GngAction
    {
        
        /// <summary>
        /// Like the login action, it has no timestamp field. Only the user, host and client values
        /// are stored.
        /// </summary>
        private String user1;
        
        private String user2;
        
        private String host;
        
        private String clientHost;
        
        /// <summary>
        /// Nullable as on the login action; null means no client type was given.
        /// </summary>
        private System.Nullable<GngPlcClientType> clientType;
        
        private String clientAccount;
        
        /// <summary>
        /// Same guarded construction as the login action, with six assignments before the flag is
        /// set.
        /// </summary>
        public SelroLix_Action_UserLogout(String initUser1, String initUser2, String initHost, String initClientHost, System.Nullable<GngPlcClientType> initClientType, String initClientAccount) : 
                base(SelroLixActionCode.ac_UserLogout, "UserLogout", 0, "System")
        {
            bool __initSuccess = false;
            try
            {
                this.user1 = initUser1;
                this.user2 = initUser2;
                this.host = initHost;
                this.clientHost = initClientHost;
                this.clientType = initClientType;
                this.clientAccount = initClientAccount;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    this.Dispose(true);
                }
            }
        }
        
        public String aUser1
        {
            get
            {
                return this.user1;
            }
            set
            {
                this.user1 = value;
            }
        }
        
        public String aUser2
        {
            get
            {
                return this.user2;
            }
            set
            {
                this.user2 = value;
            }
        }
        
        public String aHost
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }
        
        public String aClientHost
        {
            get
            {
                return this.clientHost;
            }
            set
            {
                this.clientHost = value;
            }
        }
        
        public System.Nullable<GngPlcClientType> aClientType
        {
            get
            {
                return this.clientType;
            }
            set
            {
                this.clientType = value;
            }
        }
        
        public String aClientAccount
        {
            get
            {
                return this.clientAccount;
            }
            set
            {
                this.clientAccount = value;
            }
        }
    }
}
