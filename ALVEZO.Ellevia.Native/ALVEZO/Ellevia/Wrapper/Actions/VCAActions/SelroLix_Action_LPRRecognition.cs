/*
 * Carries one licence-plate recognition result as an ElleviaAction with the LPRRecognition code
 * and name, 19u and VCA. The constructor copies eleven values into private fields: plate text,
 * country, channel, time stamp, zone rectangle, weight, city, plate and text colour, plate size
 * and direction. Each property reads or overwrites one field with no validation, so the object
 * holds whatever the caller supplied.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_LPRRecognition : ElleviaAction
	{
		/// <summary>
		/// Unlike most actions in this folder, the channel is the third argument, after plate
		/// number and country, so positional calls must follow this order. Weight and direction are
		/// plain ints with no range check.
		/// </summary>
		public SelroLix_Action_LPRRecognition(string initPlateNo, string initCountry, ElleviaMediaChannelID initChannel, DateTimeOffset initTimeStamp, ElleviaRect initZoneRect, int initWeight, string initCity, ElleviaLPRColor initPlateColour, ElleviaLPRColor initTextColour, ElleviaLPRPlateSize initPlateSize, int initDirection)
			: base(SelroLixActionCode.ac_LPRRecognition, "LPRRecognition", 19u, "VCA")
		{
			try
			{
				this.plateNo = initPlateNo;
				this.country = initCountry;
				this.channel = initChannel;
				// DateTimeOffset keeps the UTC offset alongside the time, so a reader can recover
				// both the local and the absolute moment of recognition.
				this.timeStamp = initTimeStamp;
				this.zoneRect = initZoneRect;
				this.weight = initWeight;
				this.city = initCity;
				// Plate and text colour share the ElleviaLPRColor type, so swapping the two
				// arguments compiles without error and stores the wrong values.
				this.plateColour = initPlateColour;
				this.textColour = initTextColour;
				this.plateSize = initPlateSize;
				this.direction = initDirection;
			}
			catch (Exception)
			{
				// If storing a field throws, the partly built action is disposed before the
				// original exception is rethrown.
				Dispose(true);
				throw;
			}
		}
		public string aPlateNo
		{
			get
			{
				return this.plateNo;
			}
			set
			{
				this.plateNo = value;
			}
		}
		public string aCountry
		{
			get
			{
				return this.country;
			}
			set
			{
				this.country = value;
			}
		}
		public ElleviaMediaChannelID aChannel
		{
			get
			{
				return this.channel;
			}
			set
			{
				this.channel = value;
			}
		}
		public DateTimeOffset aTimeStamp
		{
			get
			{
				return this.timeStamp;
			}
			set
			{
				this.timeStamp = value;
			}
		}
		public ElleviaRect aZoneRect
		{
			get
			{
				return this.zoneRect;
			}
			set
			{
				this.zoneRect = value;
			}
		}
		public int aWeight
		{
			get
			{
				return this.weight;
			}
			set
			{
				this.weight = value;
			}
		}
		public string aCity
		{
			get
			{
				return this.city;
			}
			set
			{
				this.city = value;
			}
		}
		public ElleviaLPRColor aPlateColour
		{
			get
			{
				return this.plateColour;
			}
			set
			{
				this.plateColour = value;
			}
		}
		public ElleviaLPRColor aTextColour
		{
			get
			{
				return this.textColour;
			}
			set
			{
				this.textColour = value;
			}
		}
		public ElleviaLPRPlateSize aPlateSize
		{
			get
			{
				return this.plateSize;
			}
			set
			{
				this.plateSize = value;
			}
		}
		public int aDirection
		{
			get
			{
				return this.direction;
			}
			set
			{
				this.direction = value;
			}
		}
		private string plateNo;
		private string country;
		private ElleviaMediaChannelID channel;
		private DateTimeOffset timeStamp;
		private ElleviaRect zoneRect;
		private int weight;
		private string city;
		private ElleviaLPRColor plateColour;
		private ElleviaLPRColor textColour;
		private ElleviaLPRPlateSize plateSize;
		private int direction;
	}
}
