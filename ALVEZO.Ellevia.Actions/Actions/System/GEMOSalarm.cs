/*
 * Wraps an action named "GEMOSalarm" with a 64-bit key, a 32-bit integer and a string held in the
 * base Parameters collection. The getters, setters and Exists checks all share the same string
 * keys. Three constructors are provided: one fills every value, one fills none, and one wraps an
 * existing native action.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class GEMOSalarm : GngAction
	{
		/// <summary>
		/// Assigns through the property setters, so each value takes the same typed conversion as a
		/// later assignment would.
		/// </summary>
		public GEMOSalarm(Int64 GEMOSkey, Int32 GEMOSint, String GEMOSstr) : base ("GEMOSalarm")
		{
			this.GEMOSkey = GEMOSkey;
			this.GEMOSint = GEMOSint;
			this.GEMOSstr = GEMOSstr;
		}
		
		public GEMOSalarm() : base ("GEMOSalarm")
		{
		}


		public GEMOSalarm(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		/// <summary>
		/// The key getter does not test presence, so check this when reading an action built by
		/// another source.
		/// </summary>
		public bool GEMOSkeyExists()
		{
			return this.Parameters["GEMOSkey"].Exists();
		}

		public Int64 GEMOSkey
		{
			get
			{
				return this.Parameters["GEMOSkey"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["GEMOSkey"].SetAsNumeric64Bit(value);
			}
		}

		public bool GEMOSintExists()
		{
			return this.Parameters["GEMOSint"].Exists();
		}

		public Int32 GEMOSint
		{
			get
			{
				return this.Parameters["GEMOSint"].AsNumeric32Bit();
			}
			set
			{
				this.Parameters["GEMOSint"].SetAsNumeric32Bit(value);
			}
		}

		public bool GEMOSstrExists()
		{
			return this.Parameters["GEMOSstr"].Exists();
		}

		public String GEMOSstr
		{
			get
			{
				return this.Parameters["GEMOSstr"].AsString();
			}
			set
			{
				this.Parameters["GEMOSstr"].SetAsString(value);
			}
		}
	}
}
