/*
 * Defines action objects for the PP group. Each passes its own SelroLixActionCode, its name
 * string, the value 18 and "PP" to the GngAction base. Every class names an interface by a string
 * ID. Device-level classes add an int device address, and the alarm, input and output classes add
 * a sensor kind or a numbered input or output together with a GngPPAlarmState. Constructors copy
 * their arguments under a guard that disposes through the base if assignment does not complete,
 * and every field has an unchecked read-write property.
 */
using ALVEZO.Ellevia.Wrapper.Actions.Base;

namespace ALVEZO.Ellevia.Wrapper.Actions.PPActions
{
    /// <summary>
    /// Alarm from a device identified by interface ID and address, naming the sensor kind and its
    /// alarm state.
    /// </summary>
    public class SelroLix_Action_PPDeviceAlarm : GngAction
    {
        private string interfaceID;
        private int deviceAddress;
        private GngPPSensorKind sensor;
        private GngPPAlarmState state;

        /// <summary>
        /// Arguments are stored in the order interface, address, sensor, state. The address is an
        /// int with no range check, so 0 or a negative value is kept.
        /// </summary>
        public SelroLix_Action_PPDeviceAlarm(string initInterfaceID, int initDeviceAddress, GngPPSensorKind initSensor, GngPPAlarmState initState) : 
                base(SelroLixActionCode.ac_PPDeviceAlarm, "PPDeviceAlarm", 18, "PP")
        {
            // Becomes true only after the last field is set; the finally block reads it to decide
            // whether to call base.Dispose(true).
            bool flag = false;
            try
            {
                this.interfaceID = initInterfaceID;
                this.deviceAddress = initDeviceAddress;
                this.sensor = initSensor;
                this.state = initState;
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

        /// <summary>
        /// The interface ID property accepts null or an empty string and returns whatever was
        /// stored; no PP class here checks it.
        /// </summary>
        public string aInterfaceID
        {
            get
            {
                return this.interfaceID;
            }
            set
            {
                this.interfaceID = value;
            }
        }
        public int aDeviceAddress
        {
            get
            {
                return this.deviceAddress;
            }
            set
            {
                this.deviceAddress = value;
            }
        }

        public GngPPSensorKind aSensor
        {
            get
            {
                return this.sensor;
            }
            set
            {
                this.sensor = value;
            }
        }
        public GngPPAlarmState aState
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }
    }

    /// <summary>
    /// Like the alarm action, but with an int input number in place of a sensor kind; its state
    /// uses the same GngPPAlarmState type.
    /// </summary>
    public class SelroLix_Action_PPDeviceInput : GngAction
    {
        private string interfaceID;
        private int deviceAddress;
        /// <summary>
        /// The input number is not range-checked, so 0 or a negative number is stored as given.
        /// </summary>
        private int input;
        private GngPPAlarmState state;

        public SelroLix_Action_PPDeviceInput(string initInterfaceID, int initDeviceAddress, int initInput, GngPPAlarmState initState) : 
                base(SelroLixActionCode.ac_PPDeviceInput, "PPDeviceInput", 18, "PP")
        {
            bool flag = false;
            try
            {
                this.interfaceID = initInterfaceID;
                this.deviceAddress = initDeviceAddress;
                this.input = initInput;
                this.state = initState;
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

        public string aInterfaceID
        {
            get
            {
                return this.interfaceID;
            }
            set
            {
                this.interfaceID = value;
            }
        }
        public int aDeviceAddress
        {
            get
            {
                return this.deviceAddress;
            }
            set
            {
                this.deviceAddress = value;
            }
        }
        public int aInput
        {
            get
            {
                return this.input;
            }
            set
            {
                this.input = value;
            }
        }
        public GngPPAlarmState aState
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }
    }

    /// <summary>
    /// The offline and online device notices carry the same two fields and differ only in action
    /// code and name string, so a handler tells them apart by type or code, not by content.
    /// </summary>
    public class SelroLix_Action_PPDeviceOffline : GngAction
    {
        private string interfaceID;
        private int deviceAddress;

        public SelroLix_Action_PPDeviceOffline(string initInterfaceID, int initDeviceAddress) : 
                base(SelroLixActionCode.ac_PPDeviceOffline, "PPDeviceOffline", 18, "PP")
        {
            bool flag = false;
            try
            {
                this.interfaceID = initInterfaceID;
                this.deviceAddress = initDeviceAddress;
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

        public string aInterfaceID
        {
            get
            {
                return this.interfaceID;
            }
            set
            {
                this.interfaceID = value;
            }
        }
        public int aDeviceAddress
        {
            get
            {
                return this.deviceAddress;
            }
            set
            {
                this.deviceAddress = value;
            }
        }
    }

    /// <summary>
    /// Online counterpart of the offline device notice, with the same interface ID and address
    /// fields.
    /// </summary>
    public class SelroLix_Action_PPDeviceOnline : GngAction
    {
        private string interfaceID;
        private int deviceAddress;

        public SelroLix_Action_PPDeviceOnline(string initInterfaceID, int initDeviceAddress) : 
                base(SelroLixActionCode.ac_PPDeviceOnline, "PPDeviceOnline", 18, "PP")
        {
            bool flag = false;
            try
            {
                this.interfaceID = initInterfaceID;
                this.deviceAddress = initDeviceAddress;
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

        public string aInterfaceID
        {
            get
            {
                return this.interfaceID;
            }
            set
            {
                this.interfaceID = value;
            }
        }
        public int aDeviceAddress
        {
            get
            {
                return this.deviceAddress;
            }
            set
            {
                this.deviceAddress = value;
            }
        }
    }

    /// <summary>
    /// Interface-level notices carry only the interface ID and have no device address.
    /// </summary>
    public class SelroLix_Action_PPInterfaceOffline : GngAction
    {
        private string interfaceID;

        public SelroLix_Action_PPInterfaceOffline(string initInterfaceID) : 
                base(SelroLixActionCode.ac_PPInterfaceOffline, "PPInterfaceOffline", 18, "PP")
        {
            bool flag = false;
            try
            {
                this.interfaceID = initInterfaceID;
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

        public string aInterfaceID
        {
            get
            {
                return this.interfaceID;
            }
            set
            {
                this.interfaceID = value;
            }
        }
    }

    /// <summary>
    /// Online counterpart of the interface offline notice, with a single interface ID field.
    /// </summary>
    public class SelroLix_Action_PPInterfaceOnline : GngAction
    {
        private string interfaceID;

        public SelroLix_Action_PPInterfaceOnline(string initInterfaceID) : 
                base(SelroLixActionCode.ac_PPInterfaceOnline, "PPInterfaceOnline", 18, "PP")
        {
            bool flag = false;
            try
            {
                this.interfaceID = initInterfaceID;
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

        public string aInterfaceID
        {
            get
            {
                return this.interfaceID;
            }
            set
            {
                this.interfaceID = value;
            }
        }
    }

    /// <summary>
    /// Query action carrying only an interface ID; it has no field for a reply.
    /// </summary>
    public class SelroLix_Action_PPQueryInterface : GngAction
    {
        private string interfaceID;

        public SelroLix_Action_PPQueryInterface(string initInterfaceID) : 
                base(SelroLixActionCode.ac_PPQueryInterface, "PPQueryInterface", 18, "PP")
        {
            bool flag = false;
            try
            {
                this.interfaceID = initInterfaceID;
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

        public string aInterfaceID
        {
            get
            {
                return this.interfaceID;
            }
            set
            {
                this.interfaceID = value;
            }
        }
    }

    /// <summary>
    /// Matches the device input action in shape, with an output number in place of an input number.
    /// The requested state is also a GngPPAlarmState.
    /// </summary>
    public class SelroLix_Action_PPSetDeviceOutput : GngAction
    {
        private string interfaceID;
        private int deviceAddress;
        private int output;
        private GngPPAlarmState state;

        /// <summary>
        /// Arguments are stored in the order interface, address, output, state. Address and output
        /// are both ints, so passing them in swapped order compiles but stores each under the wrong
        /// name.
        /// </summary>
        public SelroLix_Action_PPSetDeviceOutput(string initInterfaceID, int initDeviceAddress, int initOutput, GngPPAlarmState initState) : 
                base(SelroLixActionCode.ac_PPSetDeviceOutput, "PPSetDeviceOutput", 18, "PP")
        {
            bool flag = false;
            try
            {
                this.interfaceID = initInterfaceID;
                this.deviceAddress = initDeviceAddress;
                this.output = initOutput;
                this.state = initState;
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

        public string aInterfaceID
        {
            get
            {
                return this.interfaceID;
            }
            set
            {
                this.interfaceID = value;
            }
        }
        public int aDeviceAddress
        {
            get
            {
                return this.deviceAddress;
            }
            set
            {
                this.deviceAddress = value;
            }
        }
        /// <summary>
        /// The output number is stored without any check, just as the input number is in the device
        /// input action.
        /// </summary>
        public int aOutput
        {
            get
            {
                return this.output;
            }
            set
            {
                this.output = value;
            }
        }
        public GngPPAlarmState aState
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }
    }
}
