/*
 * Wraps an action named "GPSStatus" that carries a single string entry, Status, in the base
 * Parameters collection.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class GPSStatus : GngAction
	{
		public GPSStatus(String Status) : base ("GPSStatus")
		{
			this.Status = Status;
		}
		
		public GPSStatus() : base ("GPSStatus")
		{
		}


		public GPSStatus(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		/// <summary>
		/// Use this to tell an absent Status apart before reading it.
		/// </summary>
		public bool StatusExists()
		{
			return this.Parameters["Status"].Exists();
		}

		public String Status
		{
			get
			{
				return this.Parameters["Status"].AsString();
			}
			set
			{
				this.Parameters["Status"].SetAsString(value);
			}
		}
	}
}
