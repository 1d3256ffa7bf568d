/*
 * Wraps an action named "KillEventByID" that carries one 64-bit EventID entry in the base
 * Parameters collection.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class KillEventByID : GngAction
	{
		public KillEventByID(Int64 EventID) : base ("KillEventByID")
		{
			this.EventID = EventID;
		}
		
		public KillEventByID() : base ("KillEventByID")
		{
		}


		public KillEventByID(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		/// <summary>
		/// The EventID getter does not check presence; call this first.
		/// </summary>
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
	}
}
