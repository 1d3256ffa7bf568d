namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System.Runtime.InteropServices;
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// NPR (Number Plate Recognition) action described number plate, data of recognition and some plate data (for example, direction, weight, speed and zone data)
	/// </summary>
	public class SelroLix_Action_NPRRawData : GngAction
	{
		/// <summary>
		/// Every field is stored exactly as passed. None is range-checked, so speed, direction,
		/// zone and plate sizes keep whatever units and ranges the sender used.
		/// </summary>
		private string FPlateNo;
		private string FCountry;
		private GngMediaChannelID FChannel;
		private System.DateTimeOffset FTimeStamp;
		private GngRect FZoneRect;
		private int FWeight;
		private int FZoneState;
		private int FZonePlace;
		private int FSpeed;
		private int FDirection;
		private int FZoneIndex;
		/// <summary>
		/// Kept as a plain bool in managed code; it is marshalled as one byte wherever the U1
		/// attribute applies.
		/// </summary>
		private bool FCurBest;
		private int FPlateWidth;
		private int FPlateHeight;
		private int FPlateAngle;
		private int FSymHeight;
		private string FType;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initPlateNo">initialization value of a field</param>
		/// <param name="initCountry">initialization value of a field</param>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initTimeStamp">initialization value of a field</param>
		/// <param name="initZoneRect">initialization value of a field</param>
		/// <param name="initWeight">initialization value of a field</param>
		/// <param name="initZoneState">initialization value of a field</param>
		/// <param name="initZonePlace">initialization value of a field</param>
		/// <param name="initSpeed">initialization value of a field</param>
		/// <param name="initDirection">initialization value of a field</param>
		/// <param name="initZoneIndex">initialization value of a field</param>
		/// <param name="initCurBest">initialization value of a field</param>
		/// <param name="initPlateWidth">initialization value of a field</param>
		/// <param name="initPlateHeight">initialization value of a field</param>
		/// <param name="initPlateAngle">initialization value of a field</param>
		/// <param name="initSymHeight">initialization value of a field</param>
		/// <param name="initType">initialization value of a field</param>
		public SelroLix_Action_NPRRawData(string initPlateNo, string initCountry, GngMediaChannelID initChannel, System.DateTimeOffset initTimeStamp, GngRect initZoneRect, int initWeight, int initZoneState, int initZonePlace, int initSpeed, int initDirection, int initZoneIndex, [MarshalAs(UnmanagedType.U1)] bool initCurBest, int initPlateWidth, int initPlateHeight, int initPlateAngle, int initSymHeight, string initType) : base(SelroLixActionCode.ac_NPRRawData,"NPRRawData",(uint)(1),"Video")
		{
			// The base constructor has run by now. On failure the object is disposed here, because
			// the caller never receives it.
			try
			{
				FPlateNo = initPlateNo;
				FCountry = initCountry;
				FChannel = initChannel;
				FTimeStamp = initTimeStamp;
				FZoneRect = initZoneRect;
				FWeight = initWeight;
				FZoneState = initZoneState;
				FZonePlace = initZonePlace;
				FSpeed = initSpeed;
				FDirection = initDirection;
				FZoneIndex = initZoneIndex;
				FCurBest = initCurBest;
				FPlateWidth = initPlateWidth;
				FPlateHeight = initPlateHeight;
				FPlateAngle = initPlateAngle;
				FSymHeight = initSymHeight;
				FType = initType;
			}
			catch
			{
				// Releases what the base constructor acquired, then the original exception is
				// rethrown unchanged.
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

		/// <summary>
		///  Property getter/setter implementation for ZoneState.
		/// </summary>
		public int aZoneState
		{
			get
			{
				return this.FZoneState;
			}
			set
			{
				this.FZoneState = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for ZonePlace.
		/// </summary>
		public int aZonePlace
		{
			get
			{
				return this.FZonePlace;
			}
			set
			{
				this.FZonePlace = value;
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
		///  Property getter/setter implementation for CurBest.
		/// </summary>
		public bool aCurBest
		{
			// U1 makes the getter marshal the bool as a single byte (0 or 1) rather than the
			// four-byte default. Both accessors and the constructor parameter must agree.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.FCurBest;
			}
			// The setter parameter is marshalled as one byte too. Keep it matching the getter and
			// the constructor parameter.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.FCurBest = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for PlateWidth.
		/// </summary>
		public int aPlateWidth
		{
			get
			{
				return this.FPlateWidth;
			}
			set
			{
				this.FPlateWidth = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for PlateHeight.
		/// </summary>
		public int aPlateHeight
		{
			get
			{
				return this.FPlateHeight;
			}
			set
			{
				this.FPlateHeight = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for PlateAngle.
		/// </summary>
		public int aPlateAngle
		{
			get
			{
				return this.FPlateAngle;
			}
			set
			{
				this.FPlateAngle = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for SymHeight.
		/// </summary>
		public int aSymHeight
		{
			get
			{
				return this.FSymHeight;
			}
			set
			{
				this.FSymHeight = value;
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


	}
}
