/*
 * Video-category action types, built like the system ones. Each class derives from GngAction and
 * passes the base constructor its own action code, a name equal to the class name after the
 * SelroLix_Action_ prefix, the value 1 and "Video". It copies every constructor argument into a
 * private field behind a read/write property. Most actions carry a GngMediaChannelID; the
 * camera-profile and raw-command actions use a hardware module or a URL instead. No member here
 * uses MarshalAs. Constructors set a success flag after the last assignment and call Dispose(true)
 * from a finally block while it is still false.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    using System;
    
    
    /// <summary>
    /// Links a channel and a timestamp to a GngVideoSensorKind for the outside system. That field
    /// is non-nullable here, whereas the error, warning and info actions store a nullable sensor
    /// kind.
    /// </summary>
    public class SelroLix_Action_ActivateExternalProcess : GngAction
    {
        
        private GngMediaChannelID channel;
        
        /// <summary>
        /// A full DateTimeOffset, so the offset from UTC travels with the instant.
        /// </summary>
        private DateTimeOffset timeStamp;
        
        private GngVideoSensorKind externalSystem;
        
        /// <summary>
        /// Takes the channel, the timestamp and the external system, in field order.
        /// </summary>
        public SelroLix_Action_ActivateExternalProcess(GngMediaChannelID initChannel, DateTimeOffset initTimeStamp, GngVideoSensorKind initExternalSystem) : 
                base(SelroLixActionCode.ac_ActivateExternalProcess, "ActivateExternalProcess", 1, "Video")
        {
            // Guard flag: all three assignments below must run before it turns true.
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.timeStamp = initTimeStamp;
                this.externalSystem = initExternalSystem;
                __initSuccess = true;
            }
            finally
            {
                // Runs on success and failure alike; only the failure path reaches Dispose(true).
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
        
        public DateTimeOffset aTimeStamp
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
        
        /// <summary>
        /// Returns the stored kind. No check ties it to the channel.
        /// </summary>
        public GngVideoSensorKind aExternalSystem
        {
            get
            {
                return this.externalSystem;
            }
            set
            {
                this.externalSystem = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs a channel with the GngResourceID of a parameter set. No check confirms that the set
    /// exists or fits the channel.
    /// </summary>
    public class SelroLix_Action_ChangeADParameterSet : GngAction
    {
        
        private GngMediaChannelID channel;
        
        /// <summary>
        /// Stored as received; this class does not resolve the ID.
        /// </summary>
        private GngResourceID parameterSet;
        
        /// <summary>
        /// Channel first, then parameter set. All four Change...ParameterSet constructors use this
        /// order.
        /// </summary>
        public SelroLix_Action_ChangeADParameterSet(GngMediaChannelID initChannel, GngResourceID initParameterSet) : 
                base(SelroLixActionCode.ac_ChangeADParameterSet, "ChangeADParameterSet", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.parameterSet = initParameterSet;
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
        
        public GngResourceID aParameterSet
        {
            get
            {
                return this.parameterSet;
            }
            set
            {
                this.parameterSet = value;
            }
        }
    }
    
    /// <summary>
    /// Addresses a hardware module instead of a media channel, and both of its values are
    /// GngResourceID.
    /// </summary>
    public class SelroLix_Action_ChangeCameraProfile : GngAction
    {
        
        private GngResourceID hardwareModule;
        
        private GngResourceID cameraProfile;
        
        /// <summary>
        /// Hardware module first, camera profile second. Because both parameters share a type, a
        /// reversed call still compiles.
        /// </summary>
        public SelroLix_Action_ChangeCameraProfile(GngResourceID initHardwareModule, GngResourceID initCameraProfile) : 
                base(SelroLixActionCode.ac_ChangeCameraProfile, "ChangeCameraProfile", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.hardwareModule = initHardwareModule;
                this.cameraProfile = initCameraProfile;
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
        
        public GngResourceID aHardwareModule
        {
            get
            {
                return this.hardwareModule;
            }
            set
            {
                this.hardwareModule = value;
            }
        }
        
        /// <summary>
        /// Returns the profile ID. Nothing here checks that it belongs to aHardwareModule.
        /// </summary>
        public GngResourceID aCameraProfile
        {
            get
            {
                return this.cameraProfile;
            }
            set
            {
                this.cameraProfile = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as SelroLix_Action_ChangeADParameterSet, told apart only by its action code.
    /// </summary>
    public class SelroLix_Action_ChangeGTectParameterSet : GngAction
    {
        
        private GngMediaChannelID channel;
        
        private GngResourceID parameterSet;
        
        public SelroLix_Action_ChangeGTectParameterSet(GngMediaChannelID initChannel, GngResourceID initParameterSet) : 
                base(SelroLixActionCode.ac_ChangeGTectParameterSet, "ChangeGTectParameterSet", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.parameterSet = initParameterSet;
                __initSuccess = true;
            }
            finally
            {
                // Dispose(true) runs only if the two assignments above did not both complete.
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
        
        /// <summary>
        /// Read/write like the other parameter-set actions, so the ID can be replaced after
        /// construction.
        /// </summary>
        public GngResourceID aParameterSet
        {
            get
            {
                return this.parameterSet;
            }
            set
            {
                this.parameterSet = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as SelroLix_Action_ChangeADParameterSet, told apart only by its action code.
    /// </summary>
    public class SelroLix_Action_ChangeSVParameterSet : GngAction
    {
        
        private GngMediaChannelID channel;
        
        private GngResourceID parameterSet;
        
        public SelroLix_Action_ChangeSVParameterSet(GngMediaChannelID initChannel, GngResourceID initParameterSet) : 
                base(SelroLixActionCode.ac_ChangeSVParameterSet, "ChangeSVParameterSet", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.parameterSet = initParameterSet;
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
        /// The channel is stored as given, without any check on it.
        /// </summary>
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
        
        public GngResourceID aParameterSet
        {
            get
            {
                return this.parameterSet;
            }
            set
            {
                this.parameterSet = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as SelroLix_Action_ChangeADParameterSet, told apart only by its action code.
    /// </summary>
    public class SelroLix_Action_ChangeVMDParameterSet : GngAction
    {
        
        private GngMediaChannelID channel;
        
        private GngResourceID parameterSet;
        
        /// <summary>
        /// The last of the four parameter-set actions. Its arguments and guard match the AD
        /// variant.
        /// </summary>
        public SelroLix_Action_ChangeVMDParameterSet(GngMediaChannelID initChannel, GngResourceID initParameterSet) : 
                base(SelroLixActionCode.ac_ChangeVMDParameterSet, "ChangeVMDParameterSet", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.parameterSet = initParameterSet;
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
        
        public GngResourceID aParameterSet
        {
            get
            {
                return this.parameterSet;
            }
            set
            {
                this.parameterSet = value;
            }
        }
    }
    
    /// <summary>
    /// Error on a media channel. It has the same fields as SelroLix_Action_ChannelWarning, and the two
    /// differ only by action code and name. SelroLix_Action_ChannelInfo has these fields too, except
    /// for the Windows error.
    /// </summary>
    public class SelroLix_Action_ChannelError : GngAction
    {
        
        /// <summary>
        /// Identifies the channel the error belongs to; the other six fields describe the error.
        /// </summary>
        private GngMediaChannelID channel;
        
        /// <summary>
        /// Nullable, so an error not tied to a sensor kind stores null. ChannelLiveCheck and
        /// IASSettingsChanged hold a non-nullable sensor kind instead.
        /// </summary>
        private System.Nullable<GngVideoSensorKind> sensorType;
        
        /// <summary>
        /// Source and message code are not nullable, so every channel error carries both.
        /// </summary>
        private GngPlcMessageSource source;
        
        private GngPlcMessageCode message;
        
        /// <summary>
        /// Null means no Windows error code was supplied, which stays distinct from a code of 0.
        /// </summary>
        private System.Nullable<Int32> windowsError;
        
        private String description;
        
        /// <summary>
        /// A plain string, neither parsed nor validated as XML here.
        /// </summary>
        private String xmlInfo;
        
        /// <summary>
        /// Seven arguments in field order, with the Windows error between the message code and the
        /// description.
        /// </summary>
        public SelroLix_Action_ChannelError(GngMediaChannelID initChannel, System.Nullable<GngVideoSensorKind> initSensorType, GngPlcMessageSource initSource, GngPlcMessageCode initMessage, System.Nullable<Int32> initWindowsError, String initDescription, String initXMLInfo) : 
                base(SelroLixActionCode.ac_ChannelError, "ChannelError", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.sensorType = initSensorType;
                this.source = initSource;
                this.message = initMessage;
                this.windowsError = initWindowsError;
                this.description = initDescription;
                this.xmlInfo = initXMLInfo;
                // Last statement of the try block, so all seven fields are set before success is
                // recorded.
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
        
        public System.Nullable<GngVideoSensorKind> aSensorType
        {
            get
            {
                return this.sensorType;
            }
            set
            {
                this.sensorType = value;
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
        /// GetValueOrDefault() yields 0 for null, which hides the difference from a real code of 0.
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
    /// Six fields, each with a property. The source and message code are required, while the sensor
    /// kind may be null.
    /// </summary>
    public class SelroLix_Action_ChannelInfo : GngAction
    {
        
        private GngMediaChannelID channel;
        
        private System.Nullable<GngVideoSensorKind> sensorType;
        
        private GngPlcMessageSource source;
        
        private GngPlcMessageCode message;
        
        private String description;
        
        private String xmlInfo;
        
        /// <summary>
        /// The description follows the message code directly, so an argument list taken from
        /// ChannelError must drop its Windows error to fit.
        /// </summary>
        public SelroLix_Action_ChannelInfo(GngMediaChannelID initChannel, System.Nullable<GngVideoSensorKind> initSensorType, GngPlcMessageSource initSource, GngPlcMessageCode initMessage, String initDescription, String initXMLInfo) : 
                base(SelroLixActionCode.ac_ChannelInfo, "ChannelInfo", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.sensorType = initSensorType;
                this.source = initSource;
                this.message = initMessage;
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
        
        /// <summary>
        /// Returns null when no sensor kind was given.
        /// </summary>
        public System.Nullable<GngVideoSensorKind> aSensorType
        {
            get
            {
                return this.sensorType;
            }
            set
            {
                this.sensorType = value;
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
    /// Channel, sensor kind and timestamp, with no message fields. Here the sensor kind cannot be
    /// null.
    /// </summary>
    public class SelroLix_Action_ChannelLiveCheck : GngAction
    {
        
        private GngMediaChannelID channel;
        
        private GngVideoSensorKind sensorType;
        
        /// <summary>
        /// The stored instant keeps its offset from UTC.
        /// </summary>
        private DateTimeOffset timeStamp;
        
        public SelroLix_Action_ChannelLiveCheck(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType, DateTimeOffset initTimeStamp) : 
                base(SelroLixActionCode.ac_ChannelLiveCheck, "ChannelLiveCheck", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.sensorType = initSensorType;
                this.timeStamp = initTimeStamp;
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
        
        public GngVideoSensorKind aSensorType
        {
            get
            {
                return this.sensorType;
            }
            set
            {
                this.sensorType = value;
            }
        }
        
        /// <summary>
        /// The setter replaces the timestamp; nothing compares it with earlier values.
        /// </summary>
        public DateTimeOffset aTimeStamp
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
    }
    
    /// <summary>
    /// Same fields and constructor order as SelroLix_Action_ChannelError. Only the action code and
    /// name differ.
    /// </summary>
    public class SelroLix_Action_ChannelWarning : GngAction
    {
        
        private GngMediaChannelID channel;
        
        private System.Nullable<GngVideoSensorKind> sensorType;
        
        private GngPlcMessageSource source;
        
        private GngPlcMessageCode message;
        
        /// <summary>
        /// Nullable as on the error action; null means no Windows code.
        /// </summary>
        private System.Nullable<Int32> windowsError;
        
        private String description;
        
        private String xmlInfo;
        
        public SelroLix_Action_ChannelWarning(GngMediaChannelID initChannel, System.Nullable<GngVideoSensorKind> initSensorType, GngPlcMessageSource initSource, GngPlcMessageCode initMessage, System.Nullable<Int32> initWindowsError, String initDescription, String initXMLInfo) : 
                base(SelroLixActionCode.ac_ChannelWarning, "ChannelWarning", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.sensorType = initSensorType;
                this.source = initSource;
                this.message = initMessage;
                this.windowsError = initWindowsError;
                this.description = initDescription;
                this.xmlInfo = initXMLInfo;
                // Set only after all seven fields are assigned.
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
        
        public System.Nullable<GngVideoSensorKind> aSensorType
        {
            get
            {
                return this.sensorType;
            }
            set
            {
                this.sensorType = value;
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
        
        /// <summary>
        /// Returns the XML text unchanged.
        /// </summary>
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
    /// Holds only a channel and a sensor kind; no settings values are stored on the object.
    /// </summary>
    public class SelroLix_Action_IASSettingsChanged : GngAction
    {
        
        private GngMediaChannelID channel;
        
        private GngVideoSensorKind sensorType;
        
        /// <summary>
        /// Both arguments are required, and the sensor kind is not nullable here.
        /// </summary>
        public SelroLix_Action_IASSettingsChanged(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType) : 
                base(SelroLixActionCode.ac_IASSettingsChanged, "IASSettingsChanged", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.channel = initChannel;
                this.sensorType = initSensorType;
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
        
        public GngVideoSensorKind aSensorType
        {
            get
            {
                return this.sensorType;
            }
            set
            {
                this.sensorType = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a URL, a user, a password and body text, all stored exactly as given with no escaping,
    /// encoding or checks.
    /// </summary>
    public class SelroLix_Action_IPCameraRawCommand : GngAction
    {
        
        /// <summary>
        /// Not parsed, so an empty or malformed URL is stored without complaint.
        /// </summary>
        private String url;
        
        private String user;
        
        /// <summary>
        /// Kept as an ordinary String field and returned unchanged by aPassword.
        /// </summary>
        private String password;
        
        /// <summary>
        /// Request body text. This version has no way to pick the request method;
        /// SelroLix_Action_IPCameraRawCommandEx adds that.
        /// </summary>
        private String post;
        
        /// <summary>
        /// Four String parameters in a row (URL, user, password, body), so the compiler cannot
        /// catch swapped arguments.
        /// </summary>
        public SelroLix_Action_IPCameraRawCommand(String initURL, String initUser, String initPassword, String initPOST) : 
                base(SelroLixActionCode.ac_IPCameraRawCommand, "IPCameraRawCommand", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.url = initURL;
                this.user = initUser;
                this.password = initPassword;
                this.post = initPOST;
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
        
        public String aURL
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }
        
        public String aUser
        {
            get
            {
                return this.user;
            }
            set
            {
                this.user = value;
            }
        }
        
        public String aPassword
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }
        
        public String aPOST
        {
            get
            {
                return this.post;
            }
            set
            {
                this.post = value;
            }
        }
    }
    
    /// <summary>
    /// Adds a nullable request method to the raw command and names the body httpMessageBody. The
    /// first four parameters keep the older action's order.
    /// </summary>
    public class SelroLix_Action_IPCameraRawCommandEx : GngAction
    {
        
        private String url;
        
        private String user;
        
        private String password;
        
        /// <summary>
        /// Takes the place of post in the older action and is stored unchecked.
        /// </summary>
        private String httpMessageBody;
        
        /// <summary>
        /// Null leaves the request method unspecified; this class picks no default.
        /// </summary>
        private System.Nullable<GngHTTPCommandType> httpRequestMethod;
        
        /// <summary>
        /// Again four adjacent strings, with the nullable method last, so a call written for the
        /// older action needs one argument added at the end.
        /// </summary>
        public SelroLix_Action_IPCameraRawCommandEx(String initURL, String initUser, String initPassword, String initHTTPMessageBody, System.Nullable<GngHTTPCommandType> initHTTPRequestMethod) : 
                base(SelroLixActionCode.ac_IPCameraRawCommandEx, "IPCameraRawCommandEx", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.url = initURL;
                this.user = initUser;
                this.password = initPassword;
                this.httpMessageBody = initHTTPMessageBody;
                this.httpRequestMethod = initHTTPRequestMethod;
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
        
        public String aURL
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }
        
        public String aUser
        {
            get
            {
                return this.user;
            }
            set
            {
                this.user = value;
            }
        }
        
        public String aPassword
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }
        
        public String aHTTPMessageBody
        {
            get
            {
                return this.httpMessageBody;
            }
            set
            {
                this.httpMessageBody = value;
            }
        }
        
        /// <summary>
        /// Returns null when no method was given.
        /// </summary>
        public System.Nullable<GngHTTPCommandType> aHTTPRequestMethod
        {
            get
            {
                return this.httpRequestMethod;
            }
            set
            {
                this.httpRequestMethod = value;
            }
        }
    }
    
    /// <summary>
    /// Announces that a camera has moved from the primary server and channel to the secondary ones.
    /// SelroLix_Action_IPCamFailoverRestore has the identical fields and order, and only the action
    /// code tells them apart.
    /// </summary>
    public class SelroLix_Action_IPCamFailoverNotification : GngAction
    {
        
        /// <summary>
        /// Server names are plain strings; nothing here resolves or checks them.
        /// </summary>
        private String primaryServer;
        
        private String secondaryServer;
        
        /// <summary>
        /// The primary and secondary channels share the type GngMediaChannelID.
        /// </summary>
        private GngMediaChannelID primaryChannel;
        
        private GngMediaChannelID secondaryChannel;
        
        /// <summary>
        /// Free-form text passed through unchanged; its format is not defined here.
        /// </summary>
        private String cameraParameters;
        
        /// <summary>
        /// Two server strings come first, then two channel IDs. Swapping primary and secondary
        /// within either pair still compiles, so call sites must keep the order.
        /// </summary>
        public SelroLix_Action_IPCamFailoverNotification(String initPrimaryServer, String initSecondaryServer, GngMediaChannelID initPrimaryChannel, GngMediaChannelID initSecondaryChannel, String initCameraParameters) : 
                base(SelroLixActionCode.ac_IPCamFailoverNotification, "IPCamFailoverNotification", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.primaryServer = initPrimaryServer;
                this.secondaryServer = initSecondaryServer;
                this.primaryChannel = initPrimaryChannel;
                this.secondaryChannel = initSecondaryChannel;
                this.cameraParameters = initCameraParameters;
                // Set after the fifth assignment, so every field is in place before success is
                // recorded.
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
        
        public String aPrimaryServer
        {
            get
            {
                return this.primaryServer;
            }
            set
            {
                this.primaryServer = value;
            }
        }
        
        public String aSecondaryServer
        {
            get
            {
                return this.secondaryServer;
            }
            set
            {
                this.secondaryServer = value;
            }
        }
        
        public GngMediaChannelID aPrimaryChannel
        {
            get
            {
                return this.primaryChannel;
            }
            set
            {
                this.primaryChannel = value;
            }
        }
        
        public GngMediaChannelID aSecondaryChannel
        {
            get
            {
                return this.secondaryChannel;
            }
            set
            {
                this.secondaryChannel = value;
            }
        }
        
        public String aCameraParameters
        {
            get
            {
                return this.cameraParameters;
            }
            set
            {
                this.cameraParameters = value;
            }
        }
    }
    
    /// <summary>
    /// Counterpart of SelroLix_Action_IPCamFailoverNotification, marking the return to the primary. It
    /// has the same fields in the same order, so the same argument-order caution applies.
    /// </summary>
    public class SelroLix_Action_IPCamFailoverRestore : GngAction
    {
        
        /// <summary>
        /// Field names and order match the notification's, and primary stays primary on restore.
        /// </summary>
        private String primaryServer;
        
        private String secondaryServer;
        
        private GngMediaChannelID primaryChannel;
        
        private GngMediaChannelID secondaryChannel;
        
        /// <summary>
        /// The same free-form string as in the notification.
        /// </summary>
        private String cameraParameters;
        
        /// <summary>
        /// Parameters are in the same order as the notification constructor, so one argument list
        /// can build either action.
        /// </summary>
        public SelroLix_Action_IPCamFailoverRestore(String initPrimaryServer, String initSecondaryServer, GngMediaChannelID initPrimaryChannel, GngMediaChannelID initSecondaryChannel, String initCameraParameters) : 
                base(SelroLixActionCode.ac_IPCamFailoverRestore, "IPCamFailoverRestore", 1, "Video")
        {
            bool __initSuccess = false;
            try
            {
                this.primaryServer = initPrimaryServer;
                this.secondaryServer = initSecondaryServer;
                this.primaryChannel = initPrimaryChannel;
                this.secondaryChannel = initSecondaryChannel;
                this.cameraParameters = initCameraParameters;
                __initSuccess = true;
            }
            finally
            {
                if ((__initSuccess == false))
                {
                    // Dispose(true) on failure, as in each constructor above.
                    this.Dispose(true);
                }
            }
        }
        
        public String aPrimaryServer
        {
            get
            {
                return this.primaryServer;
            }
            set
            {
                this.primaryServer = value;
            }
        }
        
        public String aSecondaryServer
        {
            get
            {
                return this.secondaryServer;
            }
            set
            {
                this.secondaryServer = value;
            }
        }
        
        public GngMediaChannelID aPrimaryChannel
        {
            get
            {
                return this.primaryChannel;
            }
            set
            {
                this.primaryChannel = value;
            }
        }
        
        public GngMediaChannelID aSecondaryChannel
        {
            get
            {
                return this.secondaryChannel;
            }
            set
            {
                this.secondaryChannel = value;
            }
        }
        
        /// <summary>
        /// Returns the parameter string exactly as stored.
        /// </summary>
        public String aCameraParameters
        {
            get
            {
                return this.cameraParameters;
            }
            set
            {
                this.cameraParameters = value;
            }
        }
    }
}
