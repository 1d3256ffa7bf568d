/*
 * Wraps an action named "LiveCheck" that carries a 64-bit counter and a date-time as keyed entries
 * in the base Parameters collection. Each value has a typed property and an Exists check.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class LiveCheck : GngAction
	{
		/// <summary>
		/// Sets both entries through the setters; the counter's value is taken as given and is not
		/// changed here.
		/// </summary>
		public LiveCheck(Int64 Counter, DateTimeOffset Date) : base ("LiveCheck")
		{
			this.Counter = Counter;
			this.Date = Date;
		}
		
		public LiveCheck() : base ("LiveCheck")
		{
		}


		public LiveCheck(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool CounterExists()
		{
			return this.Parameters["Counter"].Exists();
		}

		public Int64 Counter
		{
			get
			{
				return this.Parameters["Counter"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["Counter"].SetAsNumeric64Bit(value);
			}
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
