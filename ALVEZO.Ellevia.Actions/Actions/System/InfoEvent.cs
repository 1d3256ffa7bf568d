/*
 * Wraps an action named "InfoEvent" holding an event number, a status, a foreign key and a note as
 * keyed entries in the base Parameters collection. Status is stored as a 64-bit number, not an
 * enum. Each value pairs a typed property with an Exists check under the same key.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class InfoEvent : GngAction
	{
		/// <summary>
		/// ForeignKey is not a constructor argument, so it stays unset unless assigned after
		/// construction.
		/// </summary>
		public InfoEvent(Int64 EventID, Int64 Status, String Note) : base ("InfoEvent")
		{
			this.EventID = EventID;
			this.Status = Status;
			this.Note = Note;
		}
		
		public InfoEvent() : base ("InfoEvent")
		{
		}


		public InfoEvent(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool EventIDExists()
		{
			return this.Parameters["EventID"].Exists();
		}

		public Int64 EventID
		{
			get
			{
				return this.Parameters["EventID"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["EventID"].SetAsNumeric64Bit(value);
			}
		}

		public bool StatusExists()
		{
			return this.Parameters["Status"].Exists();
		}

		public Int64 Status
		{
			get
			{
				return this.Parameters["Status"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["Status"].SetAsNumeric64Bit(value);
			}
		}

		/// <summary>
		/// Test this before reading ForeignKey, since the getter itself does no presence check.
		/// </summary>
		public bool ForeignKeyExists()
		{
			return this.Parameters["ForeignKey"].Exists();
		}

		public Int64 ForeignKey
		{
			get
			{
				return this.Parameters["ForeignKey"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["ForeignKey"].SetAsNumeric64Bit(value);
			}
		}

		public bool NoteExists()
		{
			return this.Parameters["Note"].Exists();
		}

		public String Note
		{
			get
			{
				return this.Parameters["Note"].AsString();
			}
			set
			{
				this.Parameters["Note"].SetAsString(value);
			}
		}
	}
}
