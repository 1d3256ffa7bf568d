namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// NPR (Number Plate Recognition) action described number plate, data of recognition and some plate data (for example, direction, weight, speed and zone data)
	/// </summary>
	public class SelroLix_Action_NPRRecognition : GngAction
	{
		/// <summary>
		/// Shares most fields with the raw-data action but adds Restriction and Category and has no
		/// plate geometry. It is sent under its own action code.
		/// </summary>
		private string FPlateNo;
		private string FCountry;
		private GngMediaChannelID FChannel;
		private System.DateTimeOffset FTimeStamp;
		private GngRect FZoneRect;
		private GngPlcNPRRestriction FRestriction;
		private string FCategory;
		private int FSpeed;
		private int FDirection;
		private int FZoneIndex;
		private string FType;
		private int FWeight;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initPlateNo">initialization value of a field</param>
		/// <param name="initCountry">initialization value of a field</param>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initTimeStamp">initialization value of a field</param>
		/// <param name="initZoneRect">initialization value of a field</param>
		/// <param name="initRestriction">initialization value of a field</param>
		/// <param name="initCategory">initialization value of a field</param>
		/// <param name="initSpeed">initialization value of a field</param>
		/// <param name="initDirection">initialization value of a field</param>
		/// <param name="initZoneIndex">initialization value of a field</param>
		/// <param name="initType">initialization value of a field</param>
		/// <param name="initWeight">initialization value of a field</param>
		public SelroLix_Action_NPRRecognition(string initPlateNo, string initCountry, GngMediaChannelID initChannel, System.DateTimeOffset initTimeStamp, GngRect initZoneRect, GngPlcNPRRestriction initRestriction, string initCategory, int initSpeed, int initDirection, int initZoneIndex, string initType, int initWeight) : base(SelroLixActionCode.ac_NPRRecognition,"NPRRecognition",(uint)(1),"Video")
		{
			// The base constructor has run by now. A failure here would leave an object the caller
			// can't dispose, so the catch disposes it.
			try
			{
				FPlateNo = initPlateNo;
				FCountry = initCountry;
				FChannel = initChannel;
				FTimeStamp = initTimeStamp;
				FZoneRect = initZoneRect;
				FRestriction = initRestriction;
				FCategory = initCategory;
				FSpeed = initSpeed;
				FDirection = initDirection;
				FZoneIndex = initZoneIndex;
				FType = initType;
				FWeight = initWeight;
			}
			catch
			{
				// Releases base resources before the original exception is rethrown.
				Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		///  Property getter/setter implementation for PlateNo.
		/// </summary>
		public string aPlateNo
		{
			get
			{
				return this.FPlateNo;
			}
			set
			{
				this.FPlateNo = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Country.
		/// </summary>
		public string aCountry
		{
			get
			{
				return this.FCountry;
			}
			set
			{
				this.FCountry = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Channel.
		/// </summary>
		public GngMediaChannelID aChannel
		{
			get
			{
				return this.FChannel;
			}
			set
			{
				this.FChannel = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for TimeStamp.
		/// </summary>
		public System.DateTimeOffset aTimeStamp
		{
			get
			{
				return this.FTimeStamp;
			}
			set
			{
				this.FTimeStamp = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for ZoneRect.
		/// </summary>
		public GngRect aZoneRect
		{
			get
			{
				return this.FZoneRect;
			}
			set
			{
				this.FZoneRect = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Restriction.
		/// </summary>
		public GngPlcNPRRestriction aRestriction
		{
			get
			{
				return this.FRestriction;
			}
			// Stores the value as given; there is no check that it is a defined
			// GngPlcNPRRestriction member.
			set
			{
				this.FRestriction = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Category.
		/// </summary>
		public string aCategory
		{
			get
			{
				return this.FCategory;
			}
			set
			{
				this.FCategory = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Speed.
		/// </summary>
		public int aSpeed
		{
			get
			{
				return this.FSpeed;
			}
			set
			{
				this.FSpeed = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Direction.
		/// </summary>
		public int aDirection
		{
			get
			{
				return this.FDirection;
			}
			set
			{
				this.FDirection = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for ZoneIndex.
		/// </summary>
		public int aZoneIndex
		{
			get
			{
				return this.FZoneIndex;
			}
			set
			{
				this.FZoneIndex = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Type.
		/// </summary>
		public string aType
		{
			get
			{
				return this.FType;
			}
			set
			{
				this.FType = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Weight.
		/// </summary>
		public int aWeight
		{
			get
			{
				return this.FWeight;
			}
			set
			{
				this.FWeight = value;
			}
		}

	}
}
