using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Identification that a media channel has been setup
    /// </summary>
    public class SelroLix_Action_MediaChannelSetupInfoEventArgs : EventArgs
    {
        /// <summary>
        /// The fields hold copies of the source action's values, so this object stays readable
        /// after the dispatcher is done with that action.
        /// </summary>
        private GngMediaChannelID channel;
        private DateTimeOffset timeStamp;
        private String parameter;

        /// <summary>
        /// Constructor for SelroLix_Action_MediaChannelSetupInfoEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_MediaChannelSetupInfoEventArgs(SelroLix_Action_MediaChannelSetupInfo initAction) {
            // The values are copied through the public setters rather than straight into the
            // fields. Any check later added to a setter therefore also runs during construction. A
            // null initAction throws NullReferenceException on this first read.
            this.aChannel = initAction.aChannel;
            this.aTimeStamp = initAction.aTimeStamp;
            this.aParameter = initAction.aParameter;
            // GC.KeepAlive keeps this instance reachable at least until all the copies above have
            // been made.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private parameterless constructor stops other code from building event data without
        /// a source action. Reflection or serializers can still call it, which leaves every field
        /// at its default value.
        /// </summary>
        private SelroLix_Action_MediaChannelSetupInfoEventArgs() { }
        
        /// <summary>
        /// aChannel property
        /// </summary>
        public GngMediaChannelID aChannel
        {
            get {
                // The getter returns the stored value as is, so two reads give the same result
                // unless a handler has called the setter in between.
                return this.channel;
            }
            set {
                // The setter is public, so one handler can change the value a later handler sees.
                // The source action is not updated.
                this.channel = value;
            }
        }
        
        /// <summary>
        /// aTimeStamp property
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get {
                return this.timeStamp;
            }
            set {
                this.timeStamp = value;
            }
        }
        
        /// <summary>
        /// aParameter property
        /// </summary>
        public String aParameter
        {
            get {
                return this.parameter;
            }
            set {
                this.parameter = value;
            }
        }}
    
    /// <summary>
    /// Event data of the action that moves a camera to an absolute position.
    /// </summary>
    public class SelroLix_Action_MoveToAbsolutePositionEventArgs : EventArgs
    {
        /// <summary>
        /// The target position is given by the alpha and beta angles, and both are plain doubles
        /// that are always present. Zoom, focus and the two speeds are nullable. Null means the
        /// action did not set that value, so handlers must check HasValue before reading Value.
        /// </summary>
        private GngMediaChannelID camera;
        private double alpha;
        private double beta;
        private System.Nullable<double> zoom;
        private System.Nullable<double> focus;
        private System.Nullable<double> speedAlpha;
        private System.Nullable<double> speedBeta;

        /// <summary>
        /// Constructor for SelroLix_Action_MoveToAbsolutePositionEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_MoveToAbsolutePositionEventArgs(SelroLix_Action_MoveToAbsolutePosition initAction) {
            // Every field is copied one to one from the source action. The null state of each
            // nullable value is kept as it is.
            this.aCamera = initAction.aCamera;
            this.aAlpha = initAction.aAlpha;
            this.aBeta = initAction.aBeta;
            this.aZoom = initAction.aZoom;
            this.aFocus = initAction.aFocus;
            this.aSpeedAlpha = initAction.aSpeedAlpha;
            this.aSpeedBeta = initAction.aSpeedBeta;
            // GC.KeepAlive keeps this instance reachable until the copies above are done.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces callers to build this object from a
        /// SelroLix_Action_MoveToAbsolutePosition.
        /// </summary>
        private SelroLix_Action_MoveToAbsolutePositionEventArgs() { }
        
        /// <summary>
        /// aCamera property
        /// </summary>
        public GngMediaChannelID aCamera
        {
            get {
                return this.camera;
            }
            set {
                this.camera = value;
            }
        }
        
        /// <summary>
        /// aAlpha property
        /// </summary>
        public double aAlpha
        {
            get {
                return this.alpha;
            }
            set {
                this.alpha = value;
            }
        }
        
        /// <summary>
        /// aBeta property
        /// </summary>
        public double aBeta
        {
            get {
                return this.beta;
            }
            set {
                this.beta = value;
            }
        }
        
        /// <summary>
        /// aZoom property
        /// </summary>
        public System.Nullable<double> aZoom
        {
            get {
                // A null zoom is passed on unchanged and is never replaced by zero. Zero is a real
                // value and must not be treated as "not set".
                return this.zoom;
            }
            set {
                this.zoom = value;
            }
        }
        
        /// <summary>
        /// aFocus property
        /// </summary>
        public System.Nullable<double> aFocus
        {
            get {
                return this.focus;
            }
            set {
                this.focus = value;
            }
        }
        
        /// <summary>
        /// aSpeedAlpha property
        /// </summary>
        public System.Nullable<double> aSpeedAlpha
        {
            get {
                // The speeds here are nullable, unlike in SelroLix_Action_MoveToBySpeedEventArgs,
                // where both speeds must be present.
                return this.speedAlpha;
            }
            set {
                this.speedAlpha = value;
            }
        }
        
        /// <summary>
        /// aSpeedBeta property
        /// </summary>
        public System.Nullable<double> aSpeedBeta
        {
            get {
                return this.speedBeta;
            }
            set {
                this.speedBeta = value;
            }
        }}
    
    /// <summary>
    /// Event data of the action that moves a camera by speed.
    /// </summary>
    public class SelroLix_Action_MoveToBySpeedEventArgs : EventArgs
    {
        /// <summary>
        /// A move by speed has no position, zoom or focus. Both speed components are plain doubles,
        /// so zero is a real value and not "unset".
        /// </summary>
        private GngMediaChannelID camera;
        private double speedAlpha;
        private double speedBeta;

        /// <summary>
        /// Constructor for SelroLix_Action_MoveToBySpeedEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_MoveToBySpeedEventArgs(SelroLix_Action_MoveToBySpeed initAction) {
            // A null initAction throws NullReferenceException here, before any field is set.
            this.aCamera = initAction.aCamera;
            this.aSpeedAlpha = initAction.aSpeedAlpha;
            this.aSpeedBeta = initAction.aSpeedBeta;
            // GC.KeepAlive keeps this instance reachable until both speeds and the camera are
            // copied.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor makes the source action the only way to fill this object.
        /// </summary>
        private SelroLix_Action_MoveToBySpeedEventArgs() { }
        
        /// <summary>
        /// aCamera property
        /// </summary>
        public GngMediaChannelID aCamera
        {
            get {
                return this.camera;
            }
            set {
                this.camera = value;
            }
        }
        
        /// <summary>
        /// aSpeedAlpha property
        /// </summary>
        public double aSpeedAlpha
        {
            get {
                return this.speedAlpha;
            }
            set {
                this.speedAlpha = value;
            }
        }
        
        /// <summary>
        /// aSpeedBeta property
        /// </summary>
        public double aSpeedBeta
        {
            get {
                return this.speedBeta;
            }
            set {
                this.speedBeta = value;
            }
        }}
    
    /// <summary>
    /// Event data of the action that moves a camera to a relative position.
    /// </summary>
    public class SelroLix_Action_MoveToRelativePositionEventArgs : EventArgs
    {
        /// <summary>
        /// This has the same shape as the absolute move. Here alpha and beta are offsets from the
        /// current position, not target angles, so zero for both means no change in that axis.
        /// </summary>
        private GngMediaChannelID camera;
        private double alpha;
        private double beta;
        private System.Nullable<double> zoom;
        private System.Nullable<double> focus;
        private System.Nullable<double> speedAlpha;
        private System.Nullable<double> speedBeta;

        /// <summary>
        /// Constructor for SelroLix_Action_MoveToRelativePositionEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_MoveToRelativePositionEventArgs(SelroLix_Action_MoveToRelativePosition initAction) {
            // The copy order matches the field order. No value depends on another, so the order
            // has no effect on the result.
            this.aCamera = initAction.aCamera;
            this.aAlpha = initAction.aAlpha;
            this.aBeta = initAction.aBeta;
            this.aZoom = initAction.aZoom;
            this.aFocus = initAction.aFocus;
            this.aSpeedAlpha = initAction.aSpeedAlpha;
            this.aSpeedBeta = initAction.aSpeedBeta;
            // GC.KeepAlive keeps this instance reachable until all seven values are copied.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor stops code from building a relative move without a source
        /// action.
        /// </summary>
        private SelroLix_Action_MoveToRelativePositionEventArgs() { }
        
        /// <summary>
        /// aCamera property
        /// </summary>
        public GngMediaChannelID aCamera
        {
            get {
                return this.camera;
            }
            set {
                this.camera = value;
            }
        }
        
        /// <summary>
        /// aAlpha property
        /// </summary>
        public double aAlpha
        {
            get {
                return this.alpha;
            }
            set {
                this.alpha = value;
            }
        }
        
        /// <summary>
        /// aBeta property
        /// </summary>
        public double aBeta
        {
            get {
                return this.beta;
            }
            set {
                this.beta = value;
            }
        }
        
        /// <summary>
        /// aZoom property
        /// </summary>
        public System.Nullable<double> aZoom
        {
            get {
                // Null zoom or focus means the relative move leaves that setting as the action
                // gave it. Handlers must not read Value without checking HasValue.
                return this.zoom;
            }
            set {
                this.zoom = value;
            }
        }
        
        /// <summary>
        /// aFocus property
        /// </summary>
        public System.Nullable<double> aFocus
        {
            get {
                return this.focus;
            }
            set {
                this.focus = value;
            }
        }
        
        /// <summary>
        /// aSpeedAlpha property
        /// </summary>
        public System.Nullable<double> aSpeedAlpha
        {
            get {
                return this.speedAlpha;
            }
            set {
                this.speedAlpha = value;
            }
        }
        
        /// <summary>
        /// aSpeedBeta property
        /// </summary>
        public System.Nullable<double> aSpeedBeta
        {
            get {
                return this.speedBeta;
            }
            set {
                this.speedBeta = value;
            }
        }}
    
    /// <summary>
    /// Raw NPR Recognition Data
    /// </summary>
    public class SelroLix_Action_NPRRawDataEventArgs : EventArgs
    {
        /// <summary>
        /// This is raw recognition output, with plate geometry, zone state and the current-best
        /// flag. Compare it with SelroLix_Action_NPRRecognitionEventArgs, which carries list
        /// restriction and category instead.
        /// </summary>
        private String plateNo;
        private String country;
        private GngMediaChannelID channel;
        private DateTimeOffset timeStamp;
        private GngRect zoneRect;
        /// <summary>
        /// The weight is documented as 0 to 100 percent, but the int accepts any value, so handlers
        /// that rely on that range must check it themselves.
        /// </summary>
        private int weight;
        private int zoneState;
        private int zonePlace;
        private int speed;
        private int direction;
        private int zoneIndex;
        /// <summary>
        /// curBest is marshalled as a one-byte value in the property accessors below.
        /// </summary>
        private bool curBest;
        private int plateWidth;
        private int plateHeight;
        private int plateAngle;
        private int symHeight;
        private String type;

        /// <summary>
        /// Constructor for SelroLix_Action_NPRRawDataEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_NPRRawDataEventArgs(SelroLix_Action_NPRRawData initAction) {
            // All seventeen values are copied from the source action through the setters. String
            // values are shared, which is harmless because .NET strings are immutable.
            this.aPlateNo = initAction.aPlateNo;
            this.aCountry = initAction.aCountry;
            this.aChannel = initAction.aChannel;
            this.aTimeStamp = initAction.aTimeStamp;
            this.aZoneRect = initAction.aZoneRect;
            this.aWeight = initAction.aWeight;
            this.aZoneState = initAction.aZoneState;
            this.aZonePlace = initAction.aZonePlace;
            this.aSpeed = initAction.aSpeed;
            this.aDirection = initAction.aDirection;
            this.aZoneIndex = initAction.aZoneIndex;
            this.aCurBest = initAction.aCurBest;
            this.aPlateWidth = initAction.aPlateWidth;
            this.aPlateHeight = initAction.aPlateHeight;
            this.aPlateAngle = initAction.aPlateAngle;
            this.aSymHeight = initAction.aSymHeight;
            this.aType = initAction.aType;
            // GC.KeepAlive keeps this instance reachable until the last copy above has been made.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor makes the raw NPR action the only source for this data.
        /// </summary>
        private SelroLix_Action_NPRRawDataEventArgs() { }
        
        /// <summary>
        /// Plate number
        /// </summary>
        public String aPlateNo
        {
            get {
                return this.plateNo;
            }
            set {
                this.plateNo = value;
            }
        }
        
        /// <summary>
        /// Country
        /// </summary>
        public String aCountry
        {
            get {
                return this.country;
            }
            set {
                this.country = value;
            }
        }
        
        /// <summary>
        /// Details for the desired channel.
        /// </summary>
        public GngMediaChannelID aChannel
        {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        /// <summary>
        /// Timestamp
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get {
                return this.timeStamp;
            }
            set {
                this.timeStamp = value;
            }
        }
        
        /// <summary>
        /// NPR Zone Location inside the image
        /// </summary>
        public GngRect aZoneRect
        {
            get {
                return this.zoneRect;
            }
            set {
                this.zoneRect = value;
            }
        }
        
        /// <summary>
        /// Weight of this POI from 0 to 100%
        /// </summary>
        public int aWeight
        {
            get {
                // Nothing clamps the weight. For example, a source value of 150 is stored and
                // returned as 150.
                return this.weight;
            }
            set {
                this.weight = value;
            }
        }
        
        /// <summary>
        /// State of the NPR zone( stationary = 0 or moving = 1 )
        /// </summary>
        public int aZoneState
        {
            get {
                // The documented states are 0 for stationary and 1 for moving. Other ints pass
                // through unchanged, so a switch on this value needs a default branch.
                return this.zoneState;
            }
            set {
                this.zoneState = value;
            }
        }
        
        /// <summary>
        /// Place that POI entered/exited the NPR zone ( enter = 0 or exit = 1 )
        /// </summary>
        public int aZonePlace
        {
            get {
                // The documented places are 0 for enter and 1 for exit. As with the zone state,
                // other values are not rejected.
                return this.zonePlace;
            }
            set {
                this.zonePlace = value;
            }
        }
        
        /// <summary>
        /// Speed of the plate (m/s)
        /// </summary>
        public int aSpeed
        {
            get {
                // The speed is a whole number of metres per second. For example, 13 m/s is about
                // 46.8 km/h.
                return this.speed;
            }
            set {
                this.speed = value;
            }
        }
        
        /// <summary>
        /// Direction of the plate
        /// </summary>
        public int aDirection
        {
            get {
                return this.direction;
            }
            set {
                this.direction = value;
            }
        }
        
        /// <summary>
        /// Zone Index
        /// </summary>
        public int aZoneIndex
        {
            get {
                return this.zoneIndex;
            }
            set {
                this.zoneIndex = value;
            }
        }
        
        /// <summary>
        /// Is the current best result?
        /// </summary>
        public bool aCurBest
        {
            // UnmanagedType.U1 marshals the bool as a single byte, 0 or 1, instead of the default
            // four-byte Win32 BOOL. The width must match the native side that reads or writes it.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.curBest;
            }
            // The setter parameter uses the same one-byte bool layout as the getter's return
            // value, so both directions agree.
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.curBest = value;
            }
        }
        
        /// <summary>
        /// Plate width
        /// </summary>
        public int aPlateWidth
        {
            get {
                return this.plateWidth;
            }
            set {
                this.plateWidth = value;
            }
        }
        
        /// <summary>
        /// Plate height
        /// </summary>
        public int aPlateHeight
        {
            get {
                return this.plateHeight;
            }
            set {
                this.plateHeight = value;
            }
        }
        
        /// <summary>
        /// Plate angle
        /// </summary>
        public int aPlateAngle
        {
            get {
                return this.plateAngle;
            }
            set {
                this.plateAngle = value;
            }
        }
        
        /// <summary>
        /// Symbol height
        /// </summary>
        public int aSymHeight
        {
            get {
                return this.symHeight;
            }
            set {
                this.symHeight = value;
            }
        }
        
        /// <summary>
        /// Type
        /// </summary>
        public String aType
        {
            get {
                return this.type;
            }
            set {
                this.type = value;
            }
        }}
    
    /// <summary>
    /// NPR recognition data
    /// </summary>
    public class SelroLix_Action_NPRRecognitionEventArgs : EventArgs
    {
        /// <summary>
        /// This is the evaluated recognition result. aRestriction holds the list status, and
        /// aCategory names the group the plate belongs to.
        /// </summary>
        private String plateNo;
        private String country;
        private GngMediaChannelID channel;
        private DateTimeOffset timeStamp;
        private GngRect zoneRect;
        private GngPlcNPRRestriction restriction;
        private String category;
        private int speed;
        private int direction;
        private int zoneIndex;
        private String type;
        /// <summary>
        /// The weight is documented as 0 to 100 percent, but nothing enforces that range.
        /// </summary>
        private int weight;

        /// <summary>
        /// Constructor for SelroLix_Action_NPRRecognitionEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_NPRRecognitionEventArgs(SelroLix_Action_NPRRecognition initAction) {
            // Each value is copied from the source recognition action. A null string in the source
            // stays null here.
            this.aPlateNo = initAction.aPlateNo;
            this.aCountry = initAction.aCountry;
            this.aChannel = initAction.aChannel;
            this.aTimeStamp = initAction.aTimeStamp;
            this.aZoneRect = initAction.aZoneRect;
            this.aRestriction = initAction.aRestriction;
            this.aCategory = initAction.aCategory;
            this.aSpeed = initAction.aSpeed;
            this.aDirection = initAction.aDirection;
            this.aZoneIndex = initAction.aZoneIndex;
            this.aType = initAction.aType;
            this.aWeight = initAction.aWeight;
            // GC.KeepAlive keeps this instance reachable until all twelve values are copied.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_NPRRecognition.
        /// </summary>
        private SelroLix_Action_NPRRecognitionEventArgs() { }
        
        /// <summary>
        /// Number plate of the recognized car
        /// </summary>
        public String aPlateNo
        {
            get {
                return this.plateNo;
            }
            set {
                this.plateNo = value;
            }
        }
        
        /// <summary>
        /// Country of number plate
        /// </summary>
        public String aCountry
        {
            get {
                return this.country;
            }
            set {
                this.country = value;
            }
        }
        
        /// <summary>
        /// The ID of the media channel
        /// </summary>
        public GngMediaChannelID aChannel
        {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        /// <summary>
        /// The timestamp of the event
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get {
                return this.timeStamp;
            }
            set {
                this.timeStamp = value;
            }
        }
        
        /// <summary>
        /// NPR zone location within the image
        /// </summary>
        public GngRect aZoneRect
        {
            get {
                return this.zoneRect;
            }
            set {
                this.zoneRect = value;
            }
        }
        
        /// <summary>
        /// black / white / gray list status
        /// </summary>
        public GngPlcNPRRestriction aRestriction
        {
            get {
                // The restriction is passed through without checks. Handlers that branch on it
                // should cover every GngPlcNPRRestriction value.
                return this.restriction;
            }
            set {
                this.restriction = value;
            }
        }
        
        /// <summary>
        /// Group the number plate belongs to
        /// </summary>
        public String aCategory
        {
            get {
                return this.category;
            }
            set {
                this.category = value;
            }
        }
        
        /// <summary>
        /// Speed of the car in m/s
        /// </summary>
        public int aSpeed
        {
            get {
                // The speed is an int in m/s. For example, 25 m/s is 90 km/h.
                return this.speed;
            }
            set {
                this.speed = value;
            }
        }
        
        /// <summary>
        /// Direction of the car
        /// </summary>
        public int aDirection
        {
            get {
                return this.direction;
            }
            set {
                this.direction = value;
            }
        }
        
        /// <summary>
        /// Zone index
        /// </summary>
        public int aZoneIndex
        {
            get {
                return this.zoneIndex;
            }
            set {
                this.zoneIndex = value;
            }
        }
        
        /// <summary>
        /// Type
        /// </summary>
        public String aType
        {
            get {
                return this.type;
            }
            set {
                this.type = value;
            }
        }
        
        /// <summary>
        /// Recognition weight (0-100%).
        /// </summary>
        public int aWeight
        {
            get {
                return this.weight;
            }
            set {
                this.weight = value;
            }
        }}
    
    /// <summary>
    /// Onvif notification message test action.
    /// </summary>
    public class SelroLix_Action_OnvifNotificationMessageEventArgs : EventArgs
    {
        /// <summary>
        /// Apart from the channel and time, every field is a string passed on exactly as the
        /// notification carried it. No parsing or validation happens here.
        /// </summary>
        private GngMediaChannelID channel;
        private DateTimeOffset time;
        private String topic;
        private String sourceName;
        private String sourceValue;
        private String dataName;
        private String dataValue;
        private String keyName;
        private String keyValue;
        /// <summary>
        /// The property operation is kept as a string, so handlers compare it as text.
        /// </summary>
        private String propertyOperation;
        private String sourceString;
        private String dataString;
        private String keyString;
        private String topicDialect;

        /// <summary>
        /// Constructor for SelroLix_Action_OnvifNotificationMessageEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_OnvifNotificationMessageEventArgs(SelroLix_Action_OnvifNotificationMessage initAction) {
            // The fourteen values are copied from the source action. Null strings stay null, so
            // handlers must check before calling string methods on them.
            this.aChannel = initAction.aChannel;
            this.aTime = initAction.aTime;
            this.aTopic = initAction.aTopic;
            this.aSourceName = initAction.aSourceName;
            this.aSourceValue = initAction.aSourceValue;
            this.aDataName = initAction.aDataName;
            this.aDataValue = initAction.aDataValue;
            this.aKeyName = initAction.aKeyName;
            this.aKeyValue = initAction.aKeyValue;
            this.aPropertyOperation = initAction.aPropertyOperation;
            this.aSourceString = initAction.aSourceString;
            this.aDataString = initAction.aDataString;
            this.aKeyString = initAction.aKeyString;
            this.aTopicDialect = initAction.aTopicDialect;
            // GC.KeepAlive keeps this instance reachable until the copies above are done.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor makes the notification action the only source of this data.
        /// </summary>
        private SelroLix_Action_OnvifNotificationMessageEventArgs() { }
        
        /// <summary>
        /// Id of the media channel.
        /// </summary>
        public GngMediaChannelID aChannel
        {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        /// <summary>
        /// The timestamp of the event.
        /// </summary>
        public DateTimeOffset aTime
        {
            get {
                return this.time;
            }
            set {
                this.time = value;
            }
        }
        
        /// <summary>
        /// The topic of the event.
        /// </summary>
        public String aTopic
        {
            get {
                return this.topic;
            }
            set {
                this.topic = value;
            }
        }
        
        /// <summary>
        /// The source name.
        /// </summary>
        public String aSourceName
        {
            get {
                return this.sourceName;
            }
            set {
                this.sourceName = value;
            }
        }
        
        /// <summary>
        /// The source value.
        /// </summary>
        public String aSourceValue
        {
            get {
                return this.sourceValue;
            }
            set {
                this.sourceValue = value;
            }
        }
        
        /// <summary>
        /// The data name.
        /// </summary>
        public String aDataName
        {
            get {
                return this.dataName;
            }
            set {
                this.dataName = value;
            }
        }
        
        /// <summary>
        /// The data value.
        /// </summary>
        public String aDataValue
        {
            get {
                return this.dataValue;
            }
            set {
                this.dataValue = value;
            }
        }
        
        /// <summary>
        /// The key name.
        /// </summary>
        public String aKeyName
        {
            get {
                return this.keyName;
            }
            set {
                this.keyName = value;
            }
        }
        
        /// <summary>
        /// The key value.
        /// </summary>
        public String aKeyValue
        {
            get {
                return this.keyValue;
            }
            set {
                this.keyValue = value;
            }
        }
        
        /// <summary>
        /// The property operation.
        /// </summary>
        public String aPropertyOperation
        {
            get {
                return this.propertyOperation;
            }
            set {
                this.propertyOperation = value;
            }
        }
        
        /// <summary>
        /// The source as string.
        /// </summary>
        public String aSourceString
        {
            get {
                return this.sourceString;
            }
            set {
                this.sourceString = value;
            }
        }
        
        /// <summary>
        /// The data as string.
        /// </summary>
        public String aDataString
        {
            get {
                return this.dataString;
            }
            set {
                this.dataString = value;
            }
        }
        
        /// <summary>
        /// The key as string.
        /// </summary>
        public String aKeyString
        {
            get {
                return this.keyString;
            }
            set {
                this.keyString = value;
            }
        }
        
        /// <summary>
        /// The topic dialect.
        /// </summary>
        public String aTopicDialect
        {
            get {
                return this.topicDialect;
            }
            set {
                this.topicDialect = value;
            }
        }}
    
    /// <summary>
    /// Event data of the action that starts an automatic camera pan.
    /// </summary>
    public class SelroLix_Action_PanAutoEventArgs : EventArgs
    {
        /// <summary>
        /// Only the camera and an int mode are carried. The meaning of the mode values is defined
        /// by the sender.
        /// </summary>
        private GngMediaChannelID camera;
        private int modus;

        /// <summary>
        /// Constructor for SelroLix_Action_PanAutoEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_PanAutoEventArgs(SelroLix_Action_PanAuto initAction) {
            // A null initAction throws NullReferenceException on this first read.
            this.aCamera = initAction.aCamera;
            this.aModus = initAction.aModus;
            // GC.KeepAlive keeps this instance reachable until both values are copied.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_PanAuto.
        /// </summary>
        private SelroLix_Action_PanAutoEventArgs() { }
        
        /// <summary>
        /// aCamera property
        /// </summary>
        public GngMediaChannelID aCamera
        {
            get {
                return this.camera;
            }
            set {
                this.camera = value;
            }
        }
        
        /// <summary>
        /// aModus property
        /// </summary>
        public int aModus
        {
            get {
                return this.modus;
            }
            set {
                this.modus = value;
            }
        }}
    
    /// <summary>
    /// Event data of the action that pans a camera to the left.
    /// </summary>
    public class SelroLix_Action_PanLeftEventArgs : EventArgs
    {
        /// <summary>
        /// Pan left and pan right carry the same data, so the direction is known only from the
        /// event type, not from any field.
        /// </summary>
        private GngMediaChannelID camera;
        private int speed;

        /// <summary>
        /// Constructor for SelroLix_Action_PanLeftEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_PanLeftEventArgs(SelroLix_Action_PanLeft initAction) {
            // The speed is copied as an int with no range check.
            this.aCamera = initAction.aCamera;
            this.aSpeed = initAction.aSpeed;
            // GC.KeepAlive keeps this instance reachable until both values are copied.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_PanLeft.
        /// </summary>
        private SelroLix_Action_PanLeftEventArgs() { }
        
        /// <summary>
        /// aCamera property
        /// </summary>
        public GngMediaChannelID aCamera
        {
            get {
                return this.camera;
            }
            set {
                this.camera = value;
            }
        }
        
        /// <summary>
        /// aSpeed property
        /// </summary>
        public int aSpeed
        {
            get {
                return this.speed;
            }
            set {
                this.speed = value;
            }
        }}
    
    /// <summary>
    /// Event data of the action that pans a camera to the right.
    /// </summary>
    public class SelroLix_Action_PanRightEventArgs : EventArgs
    {
        /// <summary>
        /// This mirrors SelroLix_Action_PanRightEventArgs' counterpart for the left direction. Only
        /// the event type tells the two apart.
        /// </summary>
        private GngMediaChannelID camera;
        private int speed;

        /// <summary>
        /// Constructor for SelroLix_Action_PanRightEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_PanRightEventArgs(SelroLix_Action_PanRight initAction) {
            // The speed is copied without clamping.
            this.aCamera = initAction.aCamera;
            this.aSpeed = initAction.aSpeed;
            // GC.KeepAlive keeps this instance reachable until both values are copied.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_PanRight.
        /// </summary>
        private SelroLix_Action_PanRightEventArgs() { }
        
        /// <summary>
        /// aCamera property
        /// </summary>
        public GngMediaChannelID aCamera
        {
            get {
                return this.camera;
            }
            set {
                this.camera = value;
            }
        }
        
        /// <summary>
        /// aSpeed property
        /// </summary>
        public int aSpeed
        {
            get {
                return this.speed;
            }
            set {
                this.speed = value;
            }
        }}
    
    /// <summary>
    /// Event data of the action that stops a camera pan.
    /// </summary>
    public class SelroLix_Action_PanStopEventArgs : EventArgs
    {
        /// <summary>
        /// A stop needs only the camera. There is no speed or direction.
        /// </summary>
        private GngMediaChannelID camera;

        /// <summary>
        /// Constructor for SelroLix_Action_PanStopEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_PanStopEventArgs(SelroLix_Action_PanStop initAction) {
            this.aCamera = initAction.aCamera;
            // GC.KeepAlive keeps this instance reachable after the single copy.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_PanStop.
        /// </summary>
        private SelroLix_Action_PanStopEventArgs() { }
        
        /// <summary>
        /// aCamera property
        /// </summary>
        public GngMediaChannelID aCamera
        {
            get {
                return this.camera;
            }
            set {
                this.camera = value;
            }
        }}
}
