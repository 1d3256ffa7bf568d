/*
 * Wraps an action named "FRCNotification" that carries four entries in the base Parameters
 * collection: an enum notification, an integer, and two strings. Each property reads or writes the
 * entry named by its own string key. A matching Exists method reports whether that entry is
 * present.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class FRCNotification : GngAction
	{
		/// <summary>
		/// Only Notification is assigned here; Param, Description and XMLInfo stay unset until
		/// their setters are called.
		/// </summary>
		public FRCNotification(PlcFRCNotification Notification) : base ("FRCNotification")
		{
			this.Notification = Notification;
		}
		
		public FRCNotification() : base ("FRCNotification")
		{
		}


		public FRCNotification(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool NotificationExists()
		{
			return this.Parameters["Notification"].Exists();
		}

		public PlcFRCNotification Notification
		{
			get
			{
				return (PlcFRCNotification) this.Parameters["Notification"].AsEnum();
			}
			set
			{
				// Stored as its int value together with an enum-kind flag; the getter casts the
				// stored number back without checking that it names a defined PlcFRCNotification
				// member.
				this.Parameters["Notification"].SetAsEnum((int)value, ParameterFlag.EnumPlcFRCNotification);
			}
		}

		public bool ParamExists()
		{
			return this.Parameters["Param"].Exists();
		}

		public Int32 Param
		{
			get
			{
				return this.Parameters["Param"].AsNumeric32Bit();
			}
			set
			{
				this.Parameters["Param"].SetAsNumeric32Bit(value);
			}
		}

		public bool DescriptionExists()
		{
			return this.Parameters["Description"].Exists();
		}

		public String Description
		{
			get
			{
				return this.Parameters["Description"].AsString();
			}
			set
			{
				this.Parameters["Description"].SetAsString(value);
			}
		}

		public bool XMLInfoExists()
		{
			return this.Parameters["XMLInfo"].Exists();
		}

		public String XMLInfo
		{
			get
			{
				return this.Parameters["XMLInfo"].AsString();
			}
			set
			{
				this.Parameters["XMLInfo"].SetAsString(value);
			}
		}
	}
}
