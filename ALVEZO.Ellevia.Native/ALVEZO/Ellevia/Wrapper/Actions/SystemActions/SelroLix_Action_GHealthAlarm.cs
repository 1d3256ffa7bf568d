/*
 * Defines an action object that holds one alarm record under the code ac_GHealthAlarm, with the
 * name "GHealthAlarm" and the category "System". The constructor passes those fixed values to the
 * GngAction base. It then copies its eleven arguments into matching private fields, in the order
 * the fields are declared, and if that fails it disposes the object and rethrows. Each public
 * property is a plain getter and setter over one field with no validation. A string may therefore
 * be null, a number may be zero or negative, and aAlarmValue may be NaN. Values set later replace
 * the constructor's values without any call into the base.
 */
using System;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.Base;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Event action to change a GHealth alarm.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_GHealthAlarm"/>.<br />
    /// </summary>
    public class SelroLix_Action_GHealthAlarm : GngAction
    {
        private long aID_;
        private int aAlarmTypeCode_;
        private string aAlarmTypeName_;
        private long aDeviceID_;
        private string aDevice_;
        private long aRuleId_;
        private int aPriority_;
        /// <summary>
        /// Stored as a double with no range check, so NaN or infinity from the caller is kept as it
        /// is.
        /// </summary>
        private double aAlarmValue_;
        private string aMessage_;
        private DateTimeOffset aTimeStamp_;
        private GngGHealthAlarmState aAlarmState_;

        /// <summary>
        /// Arguments map one to one onto fields by position: initDeviceID goes to aDeviceID_ and
        /// initDevice goes to aDevice_. Swapping the two long IDs, or two of the strings, at a call
        /// site still compiles but stores the wrong data.
        /// </summary>
        public SelroLix_Action_GHealthAlarm(long initID, int initAlarmTypeCode, string initAlarmTypeName, long initDeviceID, string initDevice, long initRuleId, int initPriority, double initAlarmValue, string initMessage, DateTimeOffset initTimeStamp, GngGHealthAlarmState initAlarmState) : base(SelroLixActionCode.ac_GHealthAlarm, "GHealthAlarm", 0u, "System")
        {
            // If any assignment throws, Dispose(true) runs on the partly built action before the
            // original exception is rethrown to the caller.
            try
            {
                aID_ = initID;
                aAlarmTypeCode_ = initAlarmTypeCode;
                aAlarmTypeName_ = initAlarmTypeName;
                aDeviceID_ = initDeviceID;
                aDevice_ = initDevice;
                aRuleId_ = initRuleId;
                aPriority_ = initPriority;
                aAlarmValue_ = initAlarmValue;
                aMessage_ = initMessage;
                // The timestamp is stored as given, offset included. Nothing converts it to UTC or
                // ties it to the base action's own time.
                aTimeStamp_ = initTimeStamp;
                aAlarmState_ = initAlarmState;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Unique alarm instance ID.
        /// </summary>
        public long aID
        {
            get
            {
                return aID_;
            }
            set
            {
                aID_ = value;
            }
        }

        /// <summary>
        /// GHealth alarm type code.
        /// </summary>
        public int aAlarmTypeCode
        {
            get
            {
                return aAlarmTypeCode_;
            }
            set
            {
                aAlarmTypeCode_ = value;
            }
        }

        /// <summary>
        /// GHealth alarm type name.
        /// </summary>
        public string aAlarmTypeName
        {
            get
            {
                return aAlarmTypeName_;
            }
            set
            {
                aAlarmTypeName_ = value;
            }
        }

        /// <summary>
        /// Device ID that triggered the alarm.
        /// </summary>
        public long aDeviceID
        {
            get
            {
                return aDeviceID_;
            }
            set
            {
                aDeviceID_ = value;
            }
        }

        /// <summary>
        /// Device name that triggered the alarm.
        /// </summary>
        public string aDevice
        {
            get
            {
                return aDevice_;
            }
            set
            {
                aDevice_ = value;
            }
        }

        /// <summary>
        /// Rule ID for alarm triggered.
        /// </summary>
        public long aRuleId
        {
            get
            {
                return aRuleId_;
            }
            set
            {
                aRuleId_ = value;
            }
        }

        /// <summary>
        /// Alarm priority.
        /// </summary>
        public int aPriority
        {
            get
            {
                return aPriority_;
            }
            set
            {
                aPriority_ = value;
            }
        }

        /// <summary>
        /// Alarm measured value.
        /// </summary>
        public double aAlarmValue
        {
            get
            {
                return aAlarmValue_;
            }
            set
            {
                aAlarmValue_ = value;
            }
        }

        /// <summary>
        /// Alarm message.
        /// </summary>
        public string aMessage
        {
            get
            {
                return aMessage_;
            }
            set
            {
                aMessage_ = value;
            }
        }

        /// <summary>
        /// Time of this alarm entry (may differ from <see cref="ActionTime"/>).
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return aTimeStamp_;
            }
            set
            {
                aTimeStamp_ = value;
            }
        }

        /// <summary>
        /// State of this alarm as a GngGHealthAlarmState value. Like the other properties, it is
        /// stored and returned unchanged, with no check that the value is a defined member of the
        /// enum.
        /// </summary>
        public GngGHealthAlarmState aAlarmState
        {
            get
            {
                return aAlarmState_;
            }
            set
            {
                aAlarmState_ = value;
            }
        }
    }
}
