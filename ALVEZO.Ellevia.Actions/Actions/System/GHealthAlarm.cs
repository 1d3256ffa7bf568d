/*
 * Wraps an action named "GHealthAlarm" whose eleven values each live as one entry in the base
 * Parameters collection. Each value has a property and an Exists method that use the same string
 * key. The full constructor writes every entry through the setters. The default constructor writes
 * none, and the native constructor adopts whatever entries the wrapped action already has.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class GHealthAlarm : GngAction
	{
		/// <summary>
		/// Every argument is routed through its property setter in declaration order, so all eleven
		/// entries exist after this constructor returns. Adding a parameter here needs both a new
		/// property and a new assignment.
		/// </summary>
		public GHealthAlarm(Int64 ID, Int32 AlarmTypeCode, String AlarmTypeName, Int64 DeviceID, String Device, Int64 RuleId, Int32 Priority, Double AlarmValue, String Message, DateTimeOffset TimeStamp, GHealthAlarmState AlarmState) : base ("GHealthAlarm")
		{
			this.ID = ID;
			this.AlarmTypeCode = AlarmTypeCode;
			this.AlarmTypeName = AlarmTypeName;
			this.DeviceID = DeviceID;
			this.Device = Device;
			this.RuleId = RuleId;
			this.Priority = Priority;
			this.AlarmValue = AlarmValue;
			this.Message = Message;
			this.TimeStamp = TimeStamp;
			this.AlarmState = AlarmState;
		}
		
		/// <summary>
		/// Sets no entries; each value must be assigned before its Exists method reports it
		/// present.
		/// </summary>
		public GHealthAlarm() : base ("GHealthAlarm")
		{
		}


		/// <summary>
		/// Reads and writes act on the wrapped native action's entries, so values set by the sender
		/// are visible through the properties.
		/// </summary>
		public GHealthAlarm(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		/// <summary>
		/// The getters never check presence themselves, so test each entry with its Exists method
		/// when the action comes from elsewhere.
		/// </summary>
		public bool IDExists()
		{
			return this.Parameters["ID"].Exists();
		}

		public Int64 ID
		{
			get
			{
				return this.Parameters["ID"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["ID"].SetAsNumeric64Bit(value);
			}
		}

		public bool AlarmTypeCodeExists()
		{
			return this.Parameters["AlarmTypeCode"].Exists();
		}

		public Int32 AlarmTypeCode
		{
			get
			{
				return this.Parameters["AlarmTypeCode"].AsNumeric32Bit();
			}
			set
			{
				this.Parameters["AlarmTypeCode"].SetAsNumeric32Bit(value);
			}
		}

		public bool AlarmTypeNameExists()
		{
			return this.Parameters["AlarmTypeName"].Exists();
		}

		public String AlarmTypeName
		{
			get
			{
				return this.Parameters["AlarmTypeName"].AsString();
			}
			set
			{
				this.Parameters["AlarmTypeName"].SetAsString(value);
			}
		}

		public bool DeviceIDExists()
		{
			return this.Parameters["DeviceID"].Exists();
		}

		public Int64 DeviceID
		{
			get
			{
				return this.Parameters["DeviceID"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["DeviceID"].SetAsNumeric64Bit(value);
			}
		}

		public bool DeviceExists()
		{
			return this.Parameters["Device"].Exists();
		}

		public String Device
		{
			get
			{
				return this.Parameters["Device"].AsString();
			}
			set
			{
				this.Parameters["Device"].SetAsString(value);
			}
		}

		public bool RuleIdExists()
		{
			return this.Parameters["RuleId"].Exists();
		}

		public Int64 RuleId
		{
			get
			{
				return this.Parameters["RuleId"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["RuleId"].SetAsNumeric64Bit(value);
			}
		}

		public bool PriorityExists()
		{
			return this.Parameters["Priority"].Exists();
		}

		public Int32 Priority
		{
			get
			{
				return this.Parameters["Priority"].AsNumeric32Bit();
			}
			set
			{
				this.Parameters["Priority"].SetAsNumeric32Bit(value);
			}
		}

		public bool AlarmValueExists()
		{
			return this.Parameters["AlarmValue"].Exists();
		}

		/// <summary>
		/// The Double is stored and read through the numeric-float pair of methods, so this value
		/// follows their representation.
		/// </summary>
		public Double AlarmValue
		{
			get
			{
				return this.Parameters["AlarmValue"].AsNumericFloat();
			}
			set
			{
				this.Parameters["AlarmValue"].SetAsNumericFloat(value);
			}
		}

		public bool MessageExists()
		{
			return this.Parameters["Message"].Exists();
		}

		public String Message
		{
			get
			{
				return this.Parameters["Message"].AsString();
			}
			set
			{
				this.Parameters["Message"].SetAsString(value);
			}
		}

		public bool TimeStampExists()
		{
			return this.Parameters["TimeStamp"].Exists();
		}

		/// <summary>
		/// Uses the date-time accessors, which take and return a DateTimeOffset, so the offset
		/// travels with the value.
		/// </summary>
		public DateTimeOffset TimeStamp
		{
			get
			{
				return this.Parameters["TimeStamp"].AsDateTime();
			}
			set
			{
				this.Parameters["TimeStamp"].SetAsDateTime(value);
			}
		}

		public bool AlarmStateExists()
		{
			return this.Parameters["AlarmState"].Exists();
		}

		/// <summary>
		/// The enum is stored as an int tagged with its enum-kind flag. The getter casts the number
		/// back and does not reject values outside GHealthAlarmState.
		/// </summary>
		public GHealthAlarmState AlarmState
		{
			get
			{
				return (GHealthAlarmState) this.Parameters["AlarmState"].AsEnum();
			}
			set
			{
				this.Parameters["AlarmState"].SetAsEnum((int)value, ParameterFlag.EnumGHealthAlarmState);
			}
		}
	}
}
