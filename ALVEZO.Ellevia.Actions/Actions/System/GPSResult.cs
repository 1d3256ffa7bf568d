/*
 * Wraps an action named "GPSResult" that holds a time, a longitude, a latitude and a speed as
 * keyed entries in the base Parameters collection. Each property converts between its C# type and
 * the entry through the matching typed accessor. Each Exists method reports whether that entry is
 * present.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class GPSResult : GngAction
	{
		/// <summary>
		/// Fills all four entries through the setters; the setters perform no range check on the
		/// coordinates or the speed.
		/// </summary>
		public GPSResult(DateTimeOffset Time, Double Longitude, Double Latitude, Int32 Speed) : base ("GPSResult")
		{
			this.Time = Time;
			this.Longitude = Longitude;
			this.Latitude = Latitude;
			this.Speed = Speed;
		}
		
		public GPSResult() : base ("GPSResult")
		{
		}


		public GPSResult(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool TimeExists()
		{
			return this.Parameters["Time"].Exists();
		}

		public DateTimeOffset Time
		{
			get
			{
				return this.Parameters["Time"].AsDateTime();
			}
			set
			{
				this.Parameters["Time"].SetAsDateTime(value);
			}
		}

		public bool LongitudeExists()
		{
			return this.Parameters["Longitude"].Exists();
		}

		/// <summary>
		/// Longitude and Latitude are both Double values stored through the numeric-float methods
		/// under separate keys. Swapping the key strings would silently swap the coordinates.
		/// </summary>
		public Double Longitude
		{
			get
			{
				return this.Parameters["Longitude"].AsNumericFloat();
			}
			set
			{
				this.Parameters["Longitude"].SetAsNumericFloat(value);
			}
		}

		public bool LatitudeExists()
		{
			return this.Parameters["Latitude"].Exists();
		}

		public Double Latitude
		{
			get
			{
				return this.Parameters["Latitude"].AsNumericFloat();
			}
			set
			{
				this.Parameters["Latitude"].SetAsNumericFloat(value);
			}
		}

		public bool SpeedExists()
		{
			return this.Parameters["Speed"].Exists();
		}

		public Int32 Speed
		{
			get
			{
				return this.Parameters["Speed"].AsNumeric32Bit();
			}
			set
			{
				this.Parameters["Speed"].SetAsNumeric32Bit(value);
			}
		}
	}
}
