/*
 * Holds the event arguments for three power-supply notifications: a sensor alarm, an input state
 * change and a device going offline. Each public constructor copies the matching action's
 * properties into private fields, and every event names its device by an interface ID together
 * with a device address. The alarm and input events carry the same GngPPAlarmState type and differ
 * in whether a sensor kind or an input number comes with it. The offline event carries only the
 * device pair.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.PPActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Power Supplies
    /// </summary>
    public class SelroLix_Action_PPDeviceAlarmEventArgs : EventArgs
    {
        /// <summary>
        /// The interface string and the integer address are stored as two separate values. No
        /// combined device key is built here.
        /// </summary>
        private String interfaceID;
        private int deviceAddress;
        private GngPPSensorKind sensor;
        private GngPPAlarmState state;

        /// <summary>
        /// Constructor for SelroLix_Action_PPDeviceAlarmEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_PPDeviceAlarmEventArgs(SelroLix_Action_PPDeviceAlarm initAction) {
            // A null initAction throws a NullReferenceException on this first read. Otherwise all
            // four properties are copied in order.
            this.aInterfaceID = initAction.aInterfaceID;
            this.aDeviceAddress = initAction.aDeviceAddress;
            this.aSensor = initAction.aSensor;
            this.aState = initAction.aState;
            // Keeps the instance reachable until every copy above has finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_PPDeviceAlarm.
        /// </summary>
        private SelroLix_Action_PPDeviceAlarmEventArgs() { }
        
        /// <summary>
        /// Device details
        /// </summary>
        public String aInterfaceID
        {
            get {
                return this.interfaceID;
            }
            set {
                // No validation is made, so a null or empty interface ID is stored as given.
                this.interfaceID = value;
            }
        }
        
        /// <summary>
        /// DeviceAddress
        /// </summary>
        public int aDeviceAddress
        {
            get {
                return this.deviceAddress;
            }
            set {
                // The address is a plain int with no range check, so zero or negative values pass
                // through unchanged.
                this.deviceAddress = value;
            }
        }
        
        /// <summary>
        /// Sensor
        /// </summary>
        public GngPPSensorKind aSensor
        {
            get {
                return this.sensor;
            }
            set {
                // The sensor kind is stored exactly as the action supplied it.
                this.sensor = value;
            }
        }
        
        /// <summary>
        /// operational state of the sensor
        /// </summary>
        public GngPPAlarmState aState
        {
            get {
                return this.state;
            }
            set {
                this.state = value;
            }
        }}
    
    /// <summary>
    /// Power Supplies
    /// </summary>
    public class SelroLix_Action_PPDeviceInputEventArgs : EventArgs
    {
        private String interfaceID;
        private int deviceAddress;
        /// <summary>
        /// The input number is an int with no bounds enforced. Although the property summary names
        /// inputs 1-4, any int, such as 0 or 5, is stored unchanged.
        /// </summary>
        private int input;
        private GngPPAlarmState state;

        /// <summary>
        /// Constructor for SelroLix_Action_PPDeviceInputEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_PPDeviceInputEventArgs(SelroLix_Action_PPDeviceInput initAction) {
            // Same copy pattern as the alarm event, with the input number taking the place of the
            // sensor kind.
            this.aInterfaceID = initAction.aInterfaceID;
            this.aDeviceAddress = initAction.aDeviceAddress;
            this.aInput = initAction.aInput;
            this.aState = initAction.aState;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_PPDeviceInput.
        /// </summary>
        private SelroLix_Action_PPDeviceInputEventArgs() { }
        
        /// <summary>
        /// Device details
        /// </summary>
        public String aInterfaceID
        {
            get {
                return this.interfaceID;
            }
            set {
                this.interfaceID = value;
            }
        }
        
        /// <summary>
        /// DeviceAddress
        /// </summary>
        public int aDeviceAddress
        {
            get {
                return this.deviceAddress;
            }
            set {
                this.deviceAddress = value;
            }
        }
        
        /// <summary>
        /// Input1-4
        /// </summary>
        public int aInput
        {
            get {
                return this.input;
            }
            set {
                // The setter assigns without checks, so a handler may write any int here.
                this.input = value;
            }
        }
        
        /// <summary>
        /// Alarm State
        /// </summary>
        public GngPPAlarmState aState
        {
            get {
                return this.state;
            }
            set {
                // aState uses the same GngPPAlarmState type as the alarm event, so one routine can
                // read the state from either event.
                this.state = value;
            }
        }}
    
    /// <summary>
    /// Power Supplies
    /// </summary>
    public class SelroLix_Action_PPDeviceOfflineEventArgs : EventArgs
    {
        /// <summary>
        /// The offline event carries no state or timestamp, only the device pair.
        /// </summary>
        private String interfaceID;
        private int deviceAddress;

        /// <summary>
        /// Constructor for SelroLix_Action_PPDeviceOfflineEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_PPDeviceOfflineEventArgs(SelroLix_Action_PPDeviceOffline initAction) {
            // A null initAction throws a NullReferenceException here, before the address is
            // copied.
            this.aInterfaceID = initAction.aInterfaceID;
            this.aDeviceAddress = initAction.aDeviceAddress;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_PPDeviceOffline.
        /// </summary>
        private SelroLix_Action_PPDeviceOfflineEventArgs() { }
        
        /// <summary>
        /// Device details
        /// </summary>
        public String aInterfaceID
        {
            get {
                return this.interfaceID;
            }
            set {
                this.interfaceID = value;
            }
        }
        
        /// <summary>
        /// DeviceAddress
        /// </summary>
        public int aDeviceAddress
        {
            get {
                return this.deviceAddress;
            }
            set {
                // Setting the address changes only this event object. The action it was copied
                // from is not touched.
                this.deviceAddress = value;
            }
        }}
}
