/*
 * Defines the managed action types for the PP and VCA groups. Each class derives from GngAction
 * and passes four things to the base constructor: its own action code, its display name, a shared
 * number and a group tag. It keeps the event payload in private fields copied from the constructor
 * arguments. Every payload field is exposed through a public read/write property with an "a"
 * prefix, and the setters assign without any check, so values can be changed freely after
 * construction. Only the live-check action builds itself from a native action pointer: it asks the
 * native decoder whether the pointer holds that action and, if so, fills the base Properties from
 * it.
 */
using System;
using System.Runtime.InteropServices;

using GngPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// PP subcell alarm
    /// </summary>
    public class SelroLix_Action_PPSubcellAlarm : GngAction
    {
        // Variables
        private string interfaceID;
        /// <summary>
        /// Plain int with no range check in the constructor or setter, so zero, negative or any
        /// other value is stored exactly as given.
        /// </summary>
        private int deviceAddress;
        /// <summary>
        /// Non-nullable here: a subcell alarm always carries some cable value. The zone alarm below
        /// holds the same field as nullable.
        /// </summary>
        private GngPPCableKind cable;
        /// <summary>
        /// Subcell number stored as a plain int. Like the device address, it is never checked
        /// against any range.
        /// </summary>
        private int subcell;
        private GngPPAlarmState state;

        // Constructor
        public SelroLix_Action_PPSubcellAlarm(string initInterfaceID, int initDeviceAddress, GngPPCableKind initCable, int initSubcell, GngPPAlarmState initState) :
            base(SelroLixActionCode.ac_PPSubcellAlarm, "PPSubcellAlarm", 18, "PP")
        {
            // Each argument goes straight into its field with no validation. A null interface ID
            // is kept as null and comes back unchanged from aInterfaceID.
            interfaceID = initInterfaceID;
            deviceAddress = initDeviceAddress;
            cable = initCable;
            subcell = initSubcell;
            state = initState;
        }

        #region Properties

        /// <summary>
        /// Interface name
        /// </summary>
        public string aInterfaceID { get => interfaceID; set => interfaceID = value; }
        /// <summary>
        /// Device address
        /// </summary>
        public int aDeviceAddress { get => deviceAddress; set => deviceAddress = value; }
        /// <summary>
        /// LINX cable
        /// </summary>
        public GngPPCableKind aCable { get => cable; set => cable = value; }
        /// <summary>
        /// Subcell number
        /// </summary>
        public int aSubcell { get => subcell; set => subcell = value; }
        /// <summary>
        /// PP alarm state
        /// </summary>
        public GngPPAlarmState aState { get => state; set => state = value; }

        #endregion
    }

    /// <summary>
    /// PP zone alarm
    /// </summary>
    public class SelroLix_Action_PPZoneAlarm : GngAction
    {
        // Variables
        private string zoneID;
        /// <summary>
        /// Carries the same interface, device and state data as the subcell alarm, plus a zone ID.
        /// Cable and subcell are optional here.
        /// </summary>
        private string interfaceID;
        private int deviceAddress;
        /// <summary>
        /// Nullable, so a zone alarm may name no cable at all. Readers of aCable must test HasValue
        /// before using Value, or the nullable throws InvalidOperationException.
        /// </summary>
        private GngPPCableKind? cable;
        /// <summary>
        /// Nullable for the same reason as the cable: null means no subcell was given. Zero is a
        /// real value and is distinct from null.
        /// </summary>
        private int? subcell;
        private GngPPAlarmState state;

        // Constructor
        public SelroLix_Action_PPZoneAlarm(string initZoneID, string initInterfaceID, int initDeviceAddress, GngPPCableKind? initCable, int? initSubcell, GngPPAlarmState initState) :
            base(SelroLixActionCode.ac_PPZoneAlarm, "PPZoneAlarm", 18, "PP")
        {
            // The nullable arguments are stored as given, so a null cable or subcell passes
            // through untouched. Nothing here substitutes a default value.
            zoneID = initZoneID;
            interfaceID = initInterfaceID;
            deviceAddress = initDeviceAddress;
            cable = initCable;
            subcell = initSubcell;
            state = initState;
        }

        #region Properties

        /// <summary>
        /// ID of alarm zone
        /// </summary>
        public string aZoneID { get => zoneID; set => zoneID = value; }
        /// <summary>
        /// Interface name
        /// </summary>
        public string aInterfaceID { get => interfaceID; set => interfaceID = value; }
        /// <summary>
        /// Device address
        /// </summary>
        public int aDeviceAddress { get => deviceAddress; set => deviceAddress = value; }
        /// <summary>
        /// LINX cable
        /// </summary>
        public GngPPCableKind? aCable { get => cable; set => cable = value; }
        /// <summary>
        /// Subcell number
        /// </summary>
        public int? aSubcell { get => subcell; set => subcell = value; }
        /// <summary>
        /// PP alarm state
        /// </summary>
        public GngPPAlarmState aState { get => state; set => state = value; }

        #endregion
    }
}

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// Crossing line event
    /// </summary>
    public class SelroLix_Action_CrossingLine : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// The crossing-line, enter-field and follow-route actions hold the identical four fields.
        /// They differ only in the action code and name handed to the base constructor.
        /// </summary>
        private GngVCAType type;
        private string triggerName;
        private string objectInfo;

        // Constructor
        public SelroLix_Action_CrossingLine(GngMediaChannelID initChannel, GngVCAType initType, string initTriggerName, string initObjectInfo) :
            base(SelroLixActionCode.ac_CrossingLine, "CrossingLine", 19, "VCA")
        {
            // Arguments are stored unvalidated. Null trigger names or object info strings stay
            // null.
            channel = initChannel;
            type = initType;
            triggerName = initTriggerName;
            objectInfo = initObjectInfo;
        }

        #region Properties

        /// <summary>
        /// Setters write straight to the fields. Changing a property after construction changes
        /// what this object reports, and this class raises no notification and re-encodes nothing.
        /// </summary>
        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public GngVCAType aType { get => type; set => type = value; }
        public string aTriggerName { get => triggerName; set => triggerName = value; }
        public string aObjectInfo { get => objectInfo; set => objectInfo = value; }

        #endregion
    }

    /// <summary>
    /// E2VCA alarm
    /// </summary>
    public class SelroLix_Action_E2VCAAlarm : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// Uses GngE2VCAEventType rather than the GngVCAType held by the line, field and route
        /// events, so the two enum families are not interchangeable.
        /// </summary>
        private GngE2VCAEventType type;
        /// <summary>
        /// Rule identity is kept twice, as a numeric ID and as a name. Neither is checked against
        /// the other.
        /// </summary>
        private int ruleId;
        private string ruleName;
        private string ruleType;
        /// <summary>
        /// The zone ID is an int here, whereas the PP zone alarm keys zones by string.
        /// </summary>
        private int zoneID;
        private string zoneName;
        private string clsName;
        /// <summary>
        /// The bounding box is stored whole as the GngRect that was passed in.
        /// </summary>
        private GngRect boundingBox;
        private string objectInfo;

        // Constructor
        public SelroLix_Action_E2VCAAlarm(GngMediaChannelID initChannel, GngE2VCAEventType initType, int initRuleId, string initRuleName, string initRuleType, int initZoneID, string initZoneName, string initClsName, GngRect initBoundingBox, string initObjectInfo) :
            base(SelroLixActionCode.ac_E2VCAAlarm, "E2VCAAlarm", 19, "VCA")
        {
            // Ten arguments are stored in declaration order with no checks. Strings may be null
            // and numeric IDs may be any int.
            channel = initChannel;
            type = initType;
            ruleId = initRuleId;
            ruleName = initRuleName;
            ruleType = initRuleType;
            zoneID = initZoneID;
            zoneName = initZoneName;
            clsName = initClsName;
            boundingBox = initBoundingBox;
            objectInfo = initObjectInfo;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public GngE2VCAEventType aType { get => type; set => type = value; }
        public int aRuleId { get => ruleId; set => ruleId = value; }
        public string aRuleName { get => ruleName; set => ruleName = value; }
        public string aRuleType { get => ruleType; set => ruleType = value; }
        public int aZoneID { get => zoneID; set => zoneID = value; }
        public string aZoneName { get => zoneName; set => zoneName = value; }
        public string aClsName { get => clsName; set => clsName = value; }
        /// <summary>
        /// Reading or writing aBoundingBox touches only this object's field. No coordinate
        /// conversion happens in this class.
        /// </summary>
        public GngRect aBoundingBox { get => boundingBox; set => boundingBox = value; }
        public string aObjectInfo { get => objectInfo; set => objectInfo = value; }

        #endregion
    }

    /// <summary>
    /// E2VCA alarm finished
    /// </summary>
    public class SelroLix_Action_E2VCAAlarmFinished : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// Carries the same channel, zone ID and zone name fields as E2VCAAlarm, so both actions
        /// describe a zone in the same form.
        /// </summary>
        private int zoneID;
        private string zoneName;

        // Constructor
        public SelroLix_Action_E2VCAAlarmFinished(GngMediaChannelID initChannel, int initZoneID, string initZoneName) :
            base(SelroLixActionCode.ac_E2VCAAlarmFinished, "E2VCAAlarmFinished", 19, "VCA")
        {
            // The three arguments are stored as given. A zone name that disagrees with the zone ID
            // is not detected.
            channel = initChannel;
            zoneID = initZoneID;
            zoneName = initZoneName;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public int aZoneID { get => zoneID; set => zoneID = value; }
        public string aZoneName { get => zoneName; set => zoneName = value; }

        #endregion
    }

    /// <summary>
    /// E2VCA counter changed
    /// </summary>
    public class SelroLix_Action_E2VCACounterChanged : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// Field names differ from the property names: counterID, counterName and counterValue are
        /// exposed as aID, aName and aValue.
        /// </summary>
        private int counterID;
        private string counterName;
        private int counterValue;

        // Constructor
        public SelroLix_Action_E2VCACounterChanged(GngMediaChannelID initChannel, int initID, string initName, int initValue) :
            base(SelroLixActionCode.ac_E2VCACounterChanged, "E2VCACounterChanged", 19, "VCA")
        {
            // The initID, initName and initValue arguments map onto counterID, counterName and
            // counterValue.
            channel = initChannel;
            counterID = initID;
            counterName = initName;
            counterValue = initValue;
        }

        #region Properties

        /// <summary>
        /// Plain pass-through accessors. Setting aValue stores the new count without comparing it
        /// to any earlier value.
        /// </summary>
        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public int aID { get => counterID; set => counterID = value; }
        public string aName { get => counterName; set => counterName = value; }
        public int aValue { get => counterValue; set => counterValue = value; }

        #endregion
    }

    /// <summary>
    /// E2VCASetCounterValue counter set value
    /// </summary>
    public class SelroLix_Action_E2VCASetCounterValue : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// Holds exactly the same four fields as the counter-changed action. Only the action code
        /// and name given to the base constructor tell the two apart.
        /// </summary>
        private int counterID;
        private string counterName;
        private int counterValue;

        // Constructor
        public SelroLix_Action_E2VCASetCounterValue(GngMediaChannelID initChannel, int initID, string initName, int initValue) :
            base(SelroLixActionCode.ac_E2VCASetCounterValue, "E2VCASetCounterValue", 19, "VCA")
        {
            // Stored unchanged. A negative counter value is accepted like any other int.
            channel = initChannel;
            counterID = initID;
            counterName = initName;
            counterValue = initValue;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public int aID { get => counterID; set => counterID = value; }
        public string aName { get => counterName; set => counterName = value; }
        public int aValue { get => counterValue; set => counterValue = value; }

        #endregion
    }

    /// <summary>
    /// Enter field event
    /// </summary>
    public class SelroLix_Action_EnterField : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// Same field layout as the crossing-line and follow-route actions. Only the base code and
        /// name differ.
        /// </summary>
        private GngVCAType type;
        private string triggerName;
        private string objectInfo;

        // Constructor
        public SelroLix_Action_EnterField(GngMediaChannelID initChannel, GngVCAType initType, string initTriggerName, string initObjectInfo) :
            base(SelroLixActionCode.ac_EnterField, "EnterField", 19, "VCA")
        {
            // All four arguments are kept as given, including null strings.
            channel = initChannel;
            type = initType;
            triggerName = initTriggerName;
            objectInfo = initObjectInfo;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public GngVCAType aType { get => type; set => type = value; }
        public string aTriggerName { get => triggerName; set => triggerName = value; }
        public string aObjectInfo { get => objectInfo; set => objectInfo = value; }

        #endregion
    }

    /// <summary>
    /// Intelligent face recognition enrollmend
    /// </summary>
    public class SelroLix_Action_FaceRecEnrollment : GngAction
    {
        // Variables
        private string group;
        /// <summary>
        /// The enrollment group is a free string and is not checked here.
        /// </summary>
        private GngMediaChannelID channel;
        private DateTimeOffset time;
        private GngRect faceRect;

        // Constructor
        public SelroLix_Action_FaceRecEnrollment(string initGroup, GngMediaChannelID initChannel, DateTimeOffset initTime, GngRect initFaceRect) :
            base(SelroLixActionCode.ac_FaceRecEnrollment, "FaceRecEnrollment", 19, "VCA")
        {
            // The constructor assigns faceRect before time, the reverse of the field order. Since
            // these are independent field writes, the order has no effect.
            group = initGroup;
            channel = initChannel;
            faceRect = initFaceRect;
            time = initTime;
        }

        #region Properties

        public string aGroup { get => group; set => group = value; }
        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        /// <summary>
        /// DateTimeOffset keeps the offset it was created with. The class does no conversion to UTC
        /// or local time.
        /// </summary>
        public DateTimeOffset aTime { get => time; set => time = value; }
        public GngRect aFaceRect { get => faceRect; set => faceRect = value; }

        #endregion
    }

    /// <summary>
    /// Intelligent face recognition positive match event
    /// </summary>
    public class SelroLix_Action_FaceRecEvent : GngAction
    {
        // Variables
        private string name;
        private string group;
        private GngMediaChannelID channel;
        private string personID;
        private string externalID;
        /// <summary>
        /// Confidence is an int here, while the GTect analytics alarm stores its confidence as a
        /// double. The two are not on a shared type.
        /// </summary>
        private int confidence;
        private GngFRGender gender;
        private int age;
        private GngFRIDClass idClass;
        /// <summary>
        /// Time is kept with its offset, as in the enrollment action.
        /// </summary>
        private DateTimeOffset time;
        private string info;
        private string site;
        /// <summary>
        /// Sentiment and liveness are doubles stored unchanged. No range is enforced on either.
        /// </summary>
        private double sentiment;
        private double liveness;
        /// <summary>
        /// A separate flag from the liveness score. The class never derives one from the other, so
        /// the caller must set both consistently.
        /// </summary>
        private bool livenessConfirmed;
        private bool smile;
        private bool mask;
        private string direction;
        private string tagID;
        private string externalEventID;
        /// <summary>
        /// The external event type is a bare int, not an enum, so any value is accepted.
        /// </summary>
        private int externalEventType;
        /// <summary>
        /// Arrays are reference types. This field holds the caller's array itself, so later changes
        /// to its elements through either reference are visible to both.
        /// </summary>
        private GngVideoResultData[] resultDataSet;

        // Constructor
        public SelroLix_Action_FaceRecEvent(string initName, string initGroup, GngMediaChannelID initChannel, string initPersonID, string initExternalID, int initConfidence, GngFRGender initGender, int initAge, GngFRIDClass initIDClass, DateTimeOffset initTime, string initInfo, string initSite, double initSentiment, double initLiveness, [MarshalAs(UnmanagedType.U1)] bool initLivenessConfirmed, [MarshalAs(UnmanagedType.U1)] bool initSmile, [MarshalAs(UnmanagedType.U1)] bool initMask, string initDirection, string initTagID, string initExternalEventID, int initExternalEventType, GngVideoResultData[] initResultDataSet) :
            base(SelroLixActionCode.ac_FaceRecEvent, "FaceRecEvent", 19, "VCA")
        {
            // Stores all 22 constructor arguments in field order. None is validated, and a null
            // string or null array is kept as null.
            name = initName;
            group = initGroup;
            channel = initChannel;
            personID = initPersonID;
            externalID = initExternalID;
            confidence = initConfidence;
            gender = initGender;
            age = initAge;
            idClass = initIDClass;
            time = initTime;
            info = initInfo;
            site = initSite;
            sentiment = initSentiment;
            liveness = initLiveness;
            // MarshalAs(U1) on the three bool parameters only affects calls that cross a native
            // boundary. For ordinary managed callers the bools behave normally.
            livenessConfirmed = initLivenessConfirmed;
            smile = initSmile;
            mask = initMask;
            direction = initDirection;
            tagID = initTagID;
            externalEventID = initExternalEventID;
            externalEventType = initExternalEventType;
            // Assigns the reference, not a copy. Replacing the array later through aResultDataSet
            // swaps the whole reference.
            resultDataSet = initResultDataSet;
        }

        #region Properties

        public string aName { get => name; set => name = value; }
        public string aGroup { get => group; set => group = value; }
        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public string aPersonID { get => personID; set => personID = value; }
        public string aExternalID { get => externalID; set => externalID = value; }
        public int aConfidence { get => confidence; set => confidence = value; }
        public GngFRGender aGender { get => gender; set => gender = value; }
        public int aAge { get => age; set => age = value; }
        public GngFRIDClass aIDClass { get => idClass; set => idClass = value; }
        public DateTimeOffset aTime { get => time; set => time = value; }
        public string aInfo { get => info; set => info = value; }
        public string aSite { get => site; set => site = value; }
        public double aSentiment { get => sentiment; set => sentiment = value; }
        public double aLiveness { get => liveness; set => liveness = value; }
        /// <summary>
        /// The return and parameter attributes mirror the constructor. They ask for a one-byte bool
        /// when these accessors are marshaled, and have no effect on managed calls.
        /// </summary>
        public bool aLivenessConfirmed { [return: MarshalAs(UnmanagedType.U1)] get => livenessConfirmed; [param: MarshalAs(UnmanagedType.U1)] set => livenessConfirmed = value; }
        public bool aSmile { [return: MarshalAs(UnmanagedType.U1)] get => smile; [param: MarshalAs(UnmanagedType.U1)] set => smile = value; }
        public bool aMask { [return: MarshalAs(UnmanagedType.U1)] get => mask; [param: MarshalAs(UnmanagedType.U1)] set => mask = value; }
        public string aDirection { get => direction; set => direction = value; }
        public string aTagID { get => tagID; set => tagID = value; }
        public string aExternalEventID { get => externalEventID; set => externalEventID = value; }
        public int aExternalEventType { get => externalEventType; set => externalEventType = value; }
        /// <summary>
        /// The getter hands out the stored array reference. Writing into the returned array changes
        /// this action's data.
        /// </summary>
        public GngVideoResultData[] aResultDataSet { get => resultDataSet; set => resultDataSet = value; }

        #endregion
    }

    /// <summary>
    /// Face recognition result event
    /// </summary>
    public class SelroLix_Action_FaceRecResult : GngAction
    {
        // Variables
        private string id;
        private string name;
        private string firstName;
        private string group;
        private string info;
        /// <summary>
        /// The card number is a long, so values beyond the int range fit.
        /// </summary>
        private long cardNo;
        private int confidence;
        private GngFRGender gender;
        private int age;
        private GngMediaChannelID channel;
        /// <summary>
        /// The time keeps its offset, as in the other face recognition actions.
        /// </summary>
        private DateTimeOffset time;
        /// <summary>
        /// As in FaceRecEvent, this holds the caller's array reference rather than a copy.
        /// </summary>
        private GngVideoResultData[] resultDataSet;
        /// <summary>
        /// Two generic strings, two longs and two doubles, stored and exposed unchanged. This class
        /// attaches no meaning to them.
        /// </summary>
        private string string1;
        private string string2;
        /// <summary>
        /// Declared long, so the full 64-bit range is accepted, despite the name.
        /// </summary>
        private long integer1;
        private long integer2;
        private double double1;
        private double double2;

        // Constructor
        public SelroLix_Action_FaceRecResult(string initID, string initName, string initFirstName, string initGroup, string initInfo, long initCardNo, int initConfidence, GngFRGender initGender, int initAge, GngMediaChannelID initChannel, DateTimeOffset initTime, GngVideoResultData[] initResultDataSet, string initString1, string initString2, long initInteger1, long initInteger2, double initDouble1, double initDouble2) :
            base(SelroLixActionCode.ac_FaceRecResult, "FaceRecResult", 19, "VCA")
        {
            // Stores all 18 arguments in field order without checks. Null strings and a null
            // result array pass through.
            id = initID;
            name = initName;
            firstName = initFirstName;
            group = initGroup;
            info = initInfo;
            cardNo = initCardNo;
            confidence = initConfidence;
            gender = initGender;
            age = initAge;
            channel = initChannel;
            time = initTime;
            // Reference assignment: the action and the caller share one array.
            resultDataSet = initResultDataSet;
            string1 = initString1;
            string2 = initString2;
            integer1 = initInteger1;
            integer2 = initInteger2;
            double1 = initDouble1;
            double2 = initDouble2;
        }

        #region Properties

        /// <summary>
        /// Pass-through accessors. Every setter replaces its field directly, with no range or null
        /// check.
        /// </summary>
        public string aID { get => id; set => id = value; }
        public string aName { get => name; set => name = value; }
        public string aFirstName { get => firstName; set => firstName = value; }
        public string aGroup { get => group; set => group = value; }
        public string aInfo { get => info; set => info = value; }
        public long aCardNo { get => cardNo; set => cardNo = value; }
        public int aConfidence { get => confidence; set => confidence = value; }
        public GngFRGender aGender { get => gender; set => gender = value; }
        public int aAge { get => age; set => age = value; }
        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public DateTimeOffset aTime { get => time; set => time = value; }
        public GngVideoResultData[] aResultDataSet { get => resultDataSet; set => resultDataSet = value; }
        public string aString1 { get => string1; set => string1 = value; }
        public string aString2 { get => string2; set => string2 = value; }
        public long aInteger1 { get => integer1; set => integer1 = value; }
        public long aInteger2 { get => integer2; set => integer2 = value; }
        public double aDouble1 { get => double1; set => double1 = value; }
        public double aDouble2 { get => double2; set => double2 = value; }

        #endregion
    }

    /// <summary>
    /// Follow route event
    /// </summary>
    public class SelroLix_Action_FollowRoute : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// Same four-field layout as the crossing-line and enter-field actions.
        /// </summary>
        private GngVCAType type;
        private string triggerName;
        private string objectInfo;

        // Constructor
        public SelroLix_Action_FollowRoute(GngMediaChannelID initChannel, GngVCAType initType, string initTriggerName, string initObjectInfo) :
            base(SelroLixActionCode.ac_FollowRoute, "FollowRoute", 19, "VCA")
        {
            // Stored as given. The trigger name and object info may be null.
            channel = initChannel;
            type = initType;
            triggerName = initTriggerName;
            objectInfo = initObjectInfo;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public GngVCAType aType { get => type; set => type = value; }
        public string aTriggerName { get => triggerName; set => triggerName = value; }
        public string aObjectInfo { get => objectInfo; set => objectInfo = value; }

        #endregion
    }

    /// <summary>
    /// GTect alarm
    /// </summary>
    public class SelroLix_Action_GTectADAlarm : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// The area is identified by an int, while alarmArea holds a separate string. The two are
        /// not cross-checked.
        /// </summary>
        private int areaID;
        /// <summary>
        /// Object direction is a double stored unchanged. No unit or range is applied in this
        /// class.
        /// </summary>
        private double objectDirection;
        private string alarmArea;

        // Constructor
        public SelroLix_Action_GTectADAlarm(GngMediaChannelID initChannel, int initAreaID, double initObjectDirection, string initAlarmArea) :
            base(SelroLixActionCode.ac_GTectADAlarm, "GTectADAlarm", 19, "VCA")
        {
            // The four arguments are copied into fields with no validation.
            channel = initChannel;
            areaID = initAreaID;
            objectDirection = initObjectDirection;
            alarmArea = initAlarmArea;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public int aAreaID { get => areaID; set => areaID = value; }
        public double aObjectDirection { get => objectDirection; set => objectDirection = value; }
        public string aAlarmArea { get => alarmArea; set => alarmArea = value; }

        #endregion
    }

    /// <summary>
    /// GTect alarm finished
    /// </summary>
    public class SelroLix_Action_GTectADAlarmFinished : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// Carries the same channel and area ID as GTectADAlarm, so the finished event names its
        /// area the same way.
        /// </summary>
        private int areaID;

        // Constructor
        public SelroLix_Action_GTectADAlarmFinished(GngMediaChannelID initChannel, int initAreaID) :
            base(SelroLixActionCode.ac_GTectADAlarmFinished, "GTectADAlarmFinished", 19, "VCA")
        {
            // Both values are stored as given.
            channel = initChannel;
            areaID = initAreaID;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public int aAreaID { get => areaID; set => areaID = value; }

        #endregion
    }

    /// <summary>
    /// GTect report
    /// </summary>
    public class SelroLix_Action_GTectADReport : GngAction
    {
        // Variables
        private GngMediaChannelID channel;
        /// <summary>
        /// The report payload is an opaque string. This class stores it verbatim and never parses
        /// it.
        /// </summary>
        private string reportData;

        // Constructor
        public SelroLix_Action_GTectADReport(GngMediaChannelID initChannel, string initReportData) :
            base(SelroLixActionCode.ac_GTectADReport, "GTectADReport", 19, "VCA")
        {
            // The channel and report string are kept unchanged. A null report stays null.
            channel = initChannel;
            reportData = initReportData;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public string aReportData { get => reportData; set => reportData = value; }

        #endregion
    }

    /// <summary>
    /// GTect intelligent analytics alarm event
    /// </summary>
    public class SelroLix_Action_GTectAIAlarm : GngAction
    {
        // Variables
        private GngResourceID rule;
        /// <summary>
        /// This alarm is keyed by a GngResourceID rule rather than a media channel, unlike the
        /// GTect AD actions.
        /// </summary>
        private int objectCount;
        private string objectClass;
        /// <summary>
        /// Confidence is a double here, unlike the int confidence in the face recognition actions.
        /// </summary>
        private double confidence;
        private string detectionMode;
        /// <summary>
        /// The object data is an opaque string, kept as given and not parsed.
        /// </summary>
        private string objectData;

        // Constructor
        public SelroLix_Action_GTectAIAlarm(GngResourceID initRule, int initObjectCount, string initObjectClass, double initConfidence, string initDetectionMode, string initObjectData) :
            base(SelroLixActionCode.ac_GTectAIAlarm, "GTectAIAlarm", 19, "VCA")
        {
            // Six arguments are stored without checks. A negative object count is accepted.
            rule = initRule;
            objectCount = initObjectCount;
            objectClass = initObjectClass;
            confidence = initConfidence;
            detectionMode = initDetectionMode;
            objectData = initObjectData;
        }

        #region Properties

        /// <summary>
        /// Setters replace fields directly. Changing aRule after construction changes which rule
        /// this alarm reports.
        /// </summary>
        public GngResourceID aRule { get => rule; set => rule = value; }
        public int aObjectCount { get => objectCount; set => objectCount = value; }
        public string aObjectClass { get => objectClass; set => objectClass = value; }
        public double aConfidence { get => confidence; set => confidence = value; }
        public string aDetectionMode { get => detectionMode; set => detectionMode = value; }
        public string aObjectData { get => objectData; set => objectData = value; }

        #endregion
    }

    /// <summary>
    /// GTect intelligent analytics alarm finished event
    /// </summary>
    public class SelroLix_Action_GTectAIAlarmFinished : GngAction
    {
        // Variables
        GngResourceID rule;

        // Constructor
        public SelroLix_Action_GTectAIAlarmFinished(GngResourceID initRule) :
            base(SelroLixActionCode.ac_GTectAIAlarmFinished, "GTectAIAlarmFinished", 19, "VCA")
        {
            // The only payload is the rule, the same GngResourceID type that keys GTectAIAlarm.
            rule = initRule;
        }

        #region Properties

        /// <summary>
        /// Direct accessor over the rule field.
        /// </summary>
        public GngResourceID aRule { get => rule; set => rule = value; }

        #endregion
    }

    /// <summary>
    /// VCA GTect intelligent analytics information
    /// </summary>
    public class SelroLix_Action_GTectAIInfo : GngAction
    {
        // Variables
        GngMediaChannelID channel;
        /// <summary>
        /// Fields without an access modifier default to private in C#, so this is the same as the
        /// explicitly private fields elsewhere.
        /// </summary>
        int infoCode;
        string infoData;

        // Constructor
        public SelroLix_Action_GTectAIInfo(GngMediaChannelID initChannel, int initInfoCode, string initInfoData) :
            base(SelroLixActionCode.ac_GTectAIInfo, "GTectAIInfo", 19, "VCA")
        {
            // The channel, info code and info string are stored as given.
            channel = initChannel;
            infoCode = initInfoCode;
            infoData = initInfoData;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public int aInfoCode { get => infoCode; set => infoCode = value; }
        public string aInfoData { get => infoData; set => infoData = value; }

        #endregion
    }

    /// <summary>
    /// VCA GTect intelligent analytics information request
    /// </summary>
    public class SelroLix_Action_GTectAIInfoRequest : GngAction
    {
        // Variables
        GngMediaChannelID channel;
        /// <summary>
        /// Holds the channel and info code only. GTectAIInfo carries the same two values plus a
        /// data string.
        /// </summary>
        int infoCode;

        // Constructor
        public SelroLix_Action_GTectAIInfoRequest(GngMediaChannelID initChannel, int initInfoCode) :
            base(SelroLixActionCode.ac_GTectAIInfoRequest, "GTectAIInfoRequest", 19, "VCA")
        {
            // Both arguments are stored unchanged.
            channel = initChannel;
            infoCode = initInfoCode;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public int aInfoCode { get => infoCode; set => infoCode = value; }

        #endregion
    }

    /// <summary>
    /// GTect intelligent analytics object counting ruke information
    /// </summary>
    public class SelroLix_Action_GTectAIObjectCount : GngAction
    {
        // Variables
        GngResourceID rule;
        /// <summary>
        /// The counting data is an opaque string, stored as given.
        /// </summary>
        string countingData;

        // Constructor
        public SelroLix_Action_GTectAIObjectCount(GngResourceID initRule, string initCountingData) :
            base(SelroLixActionCode.ac_GTectAIObjectCount, "GTectAIObjectCount", 19, "VCA")
        {
            // Rule and counting data are copied into fields without checks.
            rule = initRule;
            countingData = initCountingData;
        }

        #region Properties

        public GngResourceID aRule { get => rule; set => rule = value; }
        public string aCountingData { get => countingData; set => countingData = value; }

        #endregion
    }

    /// <summary>
    /// GTect intelligent analytics report
    /// </summary>
    public class SelroLix_Action_GTectAIReport : GngAction
    {
        // Variables
        GngMediaChannelID channel;
        /// <summary>
        /// The object count is an int with no lower bound enforced, so zero and negative values are
        /// kept.
        /// </summary>
        int objectCount;
        string reportData;

        // Constructor
        public SelroLix_Action_GTectAIReport(GngMediaChannelID initChannel, int initObjectCount, string initReportData) :
            base(SelroLixActionCode.ac_GTectAIReport, "GTectAIReport", 19, "VCA")
        {
            // The three arguments are stored verbatim.
            channel = initChannel;
            objectCount = initObjectCount;
            reportData = initReportData;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }
        public int aObjectCount { get => objectCount; set => objectCount = value; }
        public string aReportData { get => reportData; set => reportData = value; }

        #endregion
    }

    /// <summary>
    /// GTect intelligent analytics server fail-over event
    /// </summary>
    public class SelroLix_Action_GTectAnalyticsFailoverNotification : GngAction
    {
        // Variables
        string primaryServer;
        string secondaryServer;
        /// <summary>
        /// The failover state enum value is stored as given and never checked against the two
        /// server strings.
        /// </summary>
        GngFailoverState state;

        // Constructor
        public SelroLix_Action_GTectAnalyticsFailoverNotification(string initPrimaryServer, string initSecondaryServer, GngFailoverState initState) :
            base(SelroLixActionCode.ac_GTectAnalyticsFailoverNotification, "GTectAnalyticsFailoverNotification", 19, "VCA")
        {
            // The server names are kept as passed. Null or identical primary and secondary names
            // are not rejected.
            primaryServer = initPrimaryServer;
            secondaryServer = initSecondaryServer;
            state = initState;
        }

        #region Properties

        public string aPrimaryServer { get => primaryServer; set => primaryServer = value; }
        public string aSecondaryServer { get => secondaryServer; set => secondaryServer = value; }
        public GngFailoverState aState { get => state; set => state = value; }

        #endregion
    }

    /// <summary>
    /// GTect intelligent analytics server fail-over check event
    /// </summary>
    public class SelroLix_Action_GTectAnalyticsLiveCheck : GngAction
    {
        // Constructor
        public SelroLix_Action_GTectAnalyticsLiveCheck() :
            base(SelroLixActionCode.ac_GTectAnalyticsLiveCheck, "GTectAnalyticsLiveCheck", 19, "VCA")
        {
        }

        #region Methods

        /// <summary>
        /// Builds a managed live-check action from a native action pointer. The native decoder
        /// first confirms the pointer holds this action type. Only then is an instance created and
        /// its base Properties filled from the same pointer. It needs an unsafe context because it
        /// takes a raw CGngAction pointer.
        /// </summary>
        unsafe public static SelroLix_Action_GTectAnalyticsLiveCheck FromNativeAction(CGngAction* nativeAction)
        {
            // The decoder's bool result gates everything below. When it reports false, no object
            // is created and no properties are read.
            if (GngNativeActions.GngAct_DecodeGTectAnalyticsLiveCheck(nativeAction))
            {
                // Uses the parameterless constructor, which sets the action code, name, number and
                // group tag. This action has no payload fields of its own to fill.
                SelroLix_Action_GTectAnalyticsLiveCheck action = new SelroLix_Action_GTectAnalyticsLiveCheck();
                // Properties must be read from the native action after construction, because the
                // constructor alone leaves them unset from the native side.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // A pointer that does not decode as this action yields null, so callers must check for
            // null before using the result.
            return null;
        }

        #endregion
    }

    /// <summary>
    /// GTect contrast failed
    /// </summary>
    public class SelroLix_Action_GTectContrastFailed : GngAction
    {
        // Variables
        private GngMediaChannelID channel;

        // Constructor
        public SelroLix_Action_GTectContrastFailed(GngMediaChannelID initChannel) :
            base(SelroLixActionCode.ac_GTectContrastFailed, "GTectContrastFailed", 19, "VCA")
        {
            // The channel is the only payload. It is stored as given.
            channel = initChannel;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }

        #endregion
    }

    /// <summary>
    /// GTect contrast OK
    /// </summary>
    public class SelroLix_Action_GTectContrastOK : GngAction
    {
        // Variables
        private GngMediaChannelID channel;

        // Constructor
        public SelroLix_Action_GTectContrastOK(GngMediaChannelID initChannel) :
            base(SelroLixActionCode.ac_GTectContrastOK, "GTectContrastOK", 19, "VCA")
        {
            // Mirrors the contrast-failed action: the same single channel field, with a different
            // code and name passed to the base constructor.
            channel = initChannel;
        }

        #region Properties

        public GngMediaChannelID aChannel { get => channel; set => channel = value; }

        #endregion
    }
}
