/*
 * Wraps an action named "SetClock" that carries one date-time entry, Date, in the base Parameters
 * collection.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class SetClock : GngAction
	{
		/// <summary>
		/// Stores the DateTimeOffset through the date-time setter, so its offset goes with the
		/// value.
		/// </summary>
		public SetClock(DateTimeOffset Date) : base ("SetClock")
		{
			this.Date = Date;
		}
		
		public SetClock() : base ("SetClock")
		{
		}


		public SetClock(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool DateExists()
		{
			return this.Parameters["Date"].Exists();
		}

		public DateTimeOffset Date
		{
			get
			{
				return this.Parameters["Date"].AsDateTime();
			}
			set
			{
				this.Parameters["Date"].SetAsDateTime(value);
			}
		}
	}
}
