/*
 * Action types for SMS events. Each is a GngAction subclass that gives the base its own code and
 * name plus the number 22 and group text "SMS", then stores its values in private fields. All six
 * carry time, serverHost and actionID as their last three values. The card-reader, door, intercom
 * and IO actions also carry deviceName and deviceID just before those; the operator action has
 * name and id in that place, and the system-information action has neither. Every constructor uses
 * the same flag-and-finally guard that calls Dispose(true) if setup threw.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SMSActions
{
    public class SelroLix_Action_SMSCardReaderNotification : GngAction
    {

        private GngSMSAccessResult accessResult;

        /// <summary>
        /// The only nullable value among the SMS actions; null passes through the constructor and
        /// aErrorCode unchanged.
        /// </summary>
        private GngSMSCardReaderError? errorCode;

        /// <summary>
        /// Stored as a long, so numbers beyond the int range fit; no range check is applied.
        /// </summary>
        private long cardNumber;

        private string deviceName;

        private int deviceID;

        /// <summary>
        /// Event time as passed, kept with its offset and not converted to UTC here.
        /// </summary>
        private DateTimeOffset time;

        private string serverHost;

        private int actionID;

        /// <summary>
        /// The base constructor runs before the try, so an exception there skips the Dispose(true)
        /// guard. The eight values are stored in parameter order.
        /// </summary>
        public SelroLix_Action_SMSCardReaderNotification (GngSMSAccessResult initAccessResult, GngSMSCardReaderError? initErrorCode, long initCardNumber, string initDeviceName, int initDeviceID, DateTimeOffset initTime, string initServerHost, int initActionID)
            : base(SelroLixActionCode.ac_SMSCardReaderNotification, "SMSCardReaderNotification", 22, "SMS")
        {
            bool constructed = false;
            try
            {
                accessResult = initAccessResult;
                errorCode = initErrorCode;
                cardNumber = initCardNumber;
                deviceName = initDeviceName;
                deviceID = initDeviceID;
                time = initTime;
                serverHost = initServerHost;
                actionID = initActionID;
                // Last statement of the try, so any earlier exception leaves the flag false and
                // triggers disposal in the finally block.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // The exception keeps propagating after this call, and no instance reaches the
                    // caller.
                    Dispose(true);
                }
            }
        }

        public GngSMSAccessResult aAccessResult
        { 
            get { return accessResult; } 
            set { accessResult = value; } 
        }

        /// <summary>
        /// Returns whatever was last stored, including null.
        /// </summary>
        public GngSMSCardReaderError? aErrorCode
        { 
            get { return errorCode; } 
            set { errorCode = value; } 
        }

        public long aCardNumber
        { 
            get { return cardNumber; } 
            set { cardNumber = value; } 
        }

        public string aDeviceName
        { 
            get { return deviceName; } 
            set { deviceName = value; } 
        }

        public int aDeviceID
        { 
            get { return deviceID; } 
            set { deviceID = value; } 
        }

        public DateTimeOffset aTime
        { 
            get { return time; } 
            set { time = value; } 
        }

        /// <summary>
        /// Host text as passed; it is not parsed or resolved here.
        /// </summary>
        public string aServerHost
        { 
            get { return serverHost; } 
            set { serverHost = value; } 
        }

        /// <summary>
        /// Filled from initActionID and separate from the action code passed to the base
        /// constructor.
        /// </summary>
        public int aActionID
        { 
            get { return actionID; } 
            set { actionID = value; } 
        }
    }

    public class SelroLix_Action_SMSDoorEvent : GngAction
    {

        private GngSMSDoorState doorState;

        /// <summary>
        /// The IO action uses the same request type; the value is stored as given.
        /// </summary>
        private GngSMSRequestType requestType;

        private string deviceName;

        private int deviceID;

        private DateTimeOffset time;

        private string serverHost;

        private int actionID;

        /// <summary>
        /// Door state and request type come first, then the shared device, time, host and id
        /// values. initDeviceID and initActionID are both plain ints matched by position, so
        /// swapping them still compiles.
        /// </summary>
        public SelroLix_Action_SMSDoorEvent (GngSMSDoorState initDoorState, GngSMSRequestType initRequestType, string initDeviceName, int initDeviceID, DateTimeOffset initTime, string initServerHost, int initActionID)
            : base(SelroLixActionCode.ac_SMSDoorEvent, "SMSDoorEvent", 22, "SMS")
        {
            bool constructed = false;
            try
            {
                doorState = initDoorState;
                requestType = initRequestType;
                deviceName = initDeviceName;
                deviceID = initDeviceID;
                time = initTime;
                serverHost = initServerHost;
                actionID = initActionID;
                // Set after the seventh assignment; the finally block relies on it to skip
                // disposal on success.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Disposes the partly built door action before the exception leaves the
                    // constructor.
                    Dispose(true);
                }
            }
        }

        public GngSMSDoorState aDoorState
        { 
            get { return doorState; } 
            set { doorState = value; } 
        }

        public GngSMSRequestType aRequestType
        { 
            get { return requestType; } 
            set { requestType = value; } 
        }

        public string aDeviceName
        { 
            get { return deviceName; } 
            set { deviceName = value; } 
        }

        public int aDeviceID
        { 
            get { return deviceID; } 
            set { deviceID = value; } 
        }

        public DateTimeOffset aTime
        { 
            get { return time; } 
            set { time = value; } 
        }

        public string aServerHost
        { 
            get { return serverHost; } 
            set { serverHost = value; } 
        }

        public int aActionID
        { 
            get { return actionID; } 
            set { actionID = value; } 
        }
    }

    public class SelroLix_Action_SMSIntercomNotification : GngAction
    {

        /// <summary>
        /// Intercom details are kept as one value, with caller and callee as separate strings; the
        /// constructor does not relate them.
        /// </summary>
        private GngSMSInterComInformation information;

        private string caller;

        private string callee;

        private string deviceName;

        private int deviceID;

        private DateTimeOffset time;

        private string serverHost;

        private int actionID;

        /// <summary>
        /// Three string parameters follow the information value (caller, callee, device name), and
        /// all are matched by position.
        /// </summary>
        public SelroLix_Action_SMSIntercomNotification (GngSMSInterComInformation initInformation, string initCaller, string initCallee, string initDeviceName, int initDeviceID, DateTimeOffset initTime, string initServerHost, int initActionID)
            : base(SelroLixActionCode.ac_SMSIntercomNotification, "SMSIntercomNotification", 22, "SMS")
        {
            bool constructed = false;
            try
            {
                information = initInformation;
                caller = initCaller;
                callee = initCallee;
                deviceName = initDeviceName;
                deviceID = initDeviceID;
                time = initTime;
                serverHost = initServerHost;
                actionID = initActionID;
                // Set only after all eight fields are stored.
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

        public GngSMSInterComInformation aInformation
        { 
            get { return information; } 
            set { information = value; } 
        }

        public string aCaller
        { 
            get { return caller; } 
            set { caller = value; } 
        }

        public string aCallee
        { 
            get { return callee; } 
            set { callee = value; } 
        }

        public string aDeviceName
        { 
            get { return deviceName; } 
            set { deviceName = value; } 
        }

        public int aDeviceID
        { 
            get { return deviceID; } 
            set { deviceID = value; } 
        }

        public DateTimeOffset aTime
        { 
            get { return time; } 
            set { time = value; } 
        }

        public string aServerHost
        { 
            get { return serverHost; } 
            set { serverHost = value; } 
        }

        public int aActionID
        { 
            get { return actionID; } 
            set { actionID = value; } 
        }
    }

    public class SelroLix_Action_SMSIONotification : GngAction
    {

        private GngSMSIOStatus status;

        /// <summary>
        /// The same request type the door action uses, paired here with an IO status instead of a
        /// door state.
        /// </summary>
        private GngSMSRequestType requestType;

        private string deviceName;

        private int deviceID;

        private DateTimeOffset time;

        private string serverHost;

        private int actionID;

        /// <summary>
        /// Parameters follow the door action's order, with initStatus in place of initDoorState.
        /// </summary>
        public SelroLix_Action_SMSIONotification (GngSMSIOStatus initStatus, GngSMSRequestType initRequestType, string initDeviceName, int initDeviceID, DateTimeOffset initTime, string initServerHost, int initActionID)
            : base(SelroLixActionCode.ac_SMSIONotification, "SMSIONotification", 22, "SMS")
        {
            bool constructed = false;
            try
            {
                status = initStatus;
                requestType = initRequestType;
                deviceName = initDeviceName;
                deviceID = initDeviceID;
                time = initTime;
                serverHost = initServerHost;
                actionID = initActionID;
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

        public GngSMSIOStatus aStatus
        { 
            get { return status; } 
            set { status = value; } 
        }

        public GngSMSRequestType aRequestType
        { 
            get { return requestType; } 
            set { requestType = value; } 
        }

        public string aDeviceName
        { 
            get { return deviceName; } 
            set { deviceName = value; } 
        }

        public int aDeviceID
        { 
            get { return deviceID; } 
            set { deviceID = value; } 
        }

        public DateTimeOffset aTime
        { 
            get { return time; } 
            set { time = value; } 
        }

        public string aServerHost
        { 
            get { return serverHost; } 
            set { serverHost = value; } 
        }

        public int aActionID
        { 
            get { return actionID; } 
            set { actionID = value; } 
        }
    }

    public class SelroLix_Action_SMSOperatorNotification : GngAction
    {

        private GngSMSOperatorStatus status;

        /// <summary>
        /// Holds a name in the slot where the device actions keep deviceName; id below takes the
        /// place of deviceID.
        /// </summary>
        private string name;

        private int id;

        private DateTimeOffset time;

        private string serverHost;

        private int actionID;

        /// <summary>
        /// initID and initActionID are both ints, matched by position.
        /// </summary>
        public SelroLix_Action_SMSOperatorNotification (GngSMSOperatorStatus initStatus, string initName, int initID, DateTimeOffset initTime, string initServerHost, int initActionID)
            : base(SelroLixActionCode.ac_SMSOperatorNotification, "SMSOperatorNotification", 22, "SMS")
        {
            bool constructed = false;
            try
            {
                status = initStatus;
                name = initName;
                id = initID;
                time = initTime;
                serverHost = initServerHost;
                actionID = initActionID;
                // Reached only when all six assignments ran; otherwise the finally block disposes.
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

        public GngSMSOperatorStatus aStatus
        { 
            get { return status; } 
            set { status = value; } 
        }

        public string aName
        { 
            get { return name; } 
            set { name = value; } 
        }

        /// <summary>
        /// Reads and writes id, which is filled from initID and unrelated to aActionID.
        /// </summary>
        public int aID
        { 
            get { return id; } 
            set { id = value; } 
        }

        public DateTimeOffset aTime
        { 
            get { return time; } 
            set { time = value; } 
        }

        public string aServerHost
        { 
            get { return serverHost; } 
            set { serverHost = value; } 
        }

        public int aActionID
        { 
            get { return actionID; } 
            set { actionID = value; } 
        }
    }

    public class SelroLix_Action_SMSSystemInformation : GngAction
    {

        private GngSMSSystemStatus status;

        /// <summary>
        /// Free text stored as given. Only this and status describe the event, because this action
        /// carries no device values.
        /// </summary>
        private string information;

        private DateTimeOffset time;

        private string serverHost;

        private int actionID;

        /// <summary>
        /// Five values, with the shared time, host and action id last, under the same guarded
        /// construction as the other SMS actions.
        /// </summary>
        public SelroLix_Action_SMSSystemInformation (GngSMSSystemStatus initStatus, string initInformation, DateTimeOffset initTime, string initServerHost, int initActionID)
            : base(SelroLixActionCode.ac_SMSSystemInformation, "SMSSystemInformation", 22, "SMS")
        {
            bool constructed = false;
            try
            {
                status = initStatus;
                information = initInformation;
                time = initTime;
                serverHost = initServerHost;
                actionID = initActionID;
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

        public GngSMSSystemStatus aStatus
        { 
            get { return status; } 
            set { status = value; } 
        }

        public string aInformation
        { 
            get { return information; } 
            set { information = value; } 
        }

        public DateTimeOffset aTime
        { 
            get { return time; } 
            set { time = value; } 
        }

        public string aServerHost
        { 
            get { return serverHost; } 
            set { serverHost = value; } 
        }

        public int aActionID
        { 
            get { return actionID; } 
            set { actionID = value; } 
        }
    }
}
