/*
 * Wraps an action named "KeepAliveSignal" holding a device type enum, an address string and a
 * connection flag in the base Parameters collection. The constructor sets all three entries
 * through the property setters. Each Exists method reports whether its entry is present.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class KeepAliveSignal : GngAction
	{
		public KeepAliveSignal(KeepAliveDeviceType Type, String Address, Boolean ConnectionAlive) : base ("KeepAliveSignal")
		{
			this.Type = Type;
			this.Address = Address;
			this.ConnectionAlive = ConnectionAlive;
		}
		
		public KeepAliveSignal() : base ("KeepAliveSignal")
		{
		}


		public KeepAliveSignal(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool TypeExists()
		{
			return this.Parameters["Type"].Exists();
		}

		public KeepAliveDeviceType Type
		{
			get
			{
				return (KeepAliveDeviceType) this.Parameters["Type"].AsEnum();
			}
			set
			{
				// The value is stored as its int with an enum-kind flag and cast back on read,
				// with no check that it is a defined KeepAliveDeviceType.
				this.Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumKeepAliveDeviceType);
			}
		}

		public bool AddressExists()
		{
			return this.Parameters["Address"].Exists();
		}

		public String Address
		{
			get
			{
				return this.Parameters["Address"].AsString();
			}
			set
			{
				this.Parameters["Address"].SetAsString(value);
			}
		}

		public bool ConnectionAliveExists()
		{
			return this.Parameters["ConnectionAlive"].Exists();
		}

		/// <summary>
		/// Stored through the Boolean accessors; test ConnectionAliveExists first, since an unset
		/// entry cannot be told apart by this getter.
		/// </summary>
		public Boolean ConnectionAlive
		{
			get
			{
				return this.Parameters["ConnectionAlive"].AsBoolean();
			}
			set
			{
				this.Parameters["ConnectionAlive"].SetAsBoolean(value);
			}
		}
	}
}
