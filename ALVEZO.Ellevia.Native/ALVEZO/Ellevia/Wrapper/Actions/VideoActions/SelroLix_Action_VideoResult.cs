namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action (generic) has parameters for buffered fields Int64FieldA, Int64FieldB, Int64FieldC, Int64FieldD, Int32FieldA, Int32FieldB, Int32FieldC, Int32FieldD, DateFieldA, DateFieldB, DoubleFieldA, DoubleFieldB, StringFieldA, StringFieldB, StringFieldC, StringFieldD, StringFieldE, StringFieldF, Channel and buffer ResultDataSet of Result data objects. Data that is passed in action borrows capabilities of media drivers and can be used depending on functional specification (its semantic)
	/// </summary>
	public class SelroLix_Action_VideoResult : GngAction
	{
		/// <summary>
		/// Generic slots whose meaning depends on the sending media driver. This class assigns none
		/// of them a meaning and checks none of them.
		/// </summary>
		private long FInt64FieldA;
		private long FInt64FieldB;
		private long FInt64FieldC;
		private long FInt64FieldD;
		private int FInt32FieldA;
		private int FInt32FieldB;
		private int FInt32FieldC;
		private int FInt32FieldD;
		/// <summary>
		/// Both dates are stored as given. Unused slots keep whatever the caller passed, for
		/// example default(DateTimeOffset).
		/// </summary>
		private System.DateTimeOffset FDateFieldA;
		private System.DateTimeOffset FDateFieldB;
		/// <summary>
		/// Doubles are stored unchecked, so NaN or infinity passes through unchanged.
		/// </summary>
		private double FDoubleFieldA;
		private double FDoubleFieldB;
		private string FStringFieldA;
		private string FStringFieldB;
		private string FStringFieldC;
		private string FStringFieldD;
		private string FStringFieldE;
		private string FStringFieldF;
		private GngMediaChannelID FChannel;
		/// <summary>
		/// The array reference is stored, not copied. Later changes to the caller's array show
		/// through aResultDataSet. Null and empty arrays are both accepted.
		/// </summary>
		private GngVideoResultData[] FResultDataSet;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initInt64FieldA">initialization value of a field</param>
		/// <param name="initInt64FieldB">initialization value of a field</param>
		/// <param name="initInt64FieldC">initialization value of a field</param>
		/// <param name="initInt64FieldD">initialization value of a field</param>
		/// <param name="initInt32FieldA">initialization value of a field</param>
		/// <param name="initInt32FieldB">initialization value of a field</param>
		/// <param name="initInt32FieldC">initialization value of a field</param>
		/// <param name="initInt32FieldD">initialization value of a field</param>
		/// <param name="initDateFieldA">initialization value of a field</param>
		/// <param name="initDateFieldB">initialization value of a field</param>
		/// <param name="initDoubleFieldA">initialization value of a field</param>
		/// <param name="initDoubleFieldB">initialization value of a field</param>
		/// <param name="initStringFieldA">initialization value of a field</param>
		/// <param name="initStringFieldB">initialization value of a field</param>
		/// <param name="initStringFieldC">initialization value of a field</param>
		/// <param name="initStringFieldD">initialization value of a field</param>
		/// <param name="initStringFieldE">initialization value of a field</param>
		/// <param name="initStringFieldF">initialization value of a field</param>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initResultDataSet">initialization value of a field</param>
		public SelroLix_Action_VideoResult(long initInt64FieldA, long initInt64FieldB, long initInt64FieldC, long initInt64FieldD, int initInt32FieldA, int initInt32FieldB, int initInt32FieldC, int initInt32FieldD, System.DateTimeOffset initDateFieldA, System.DateTimeOffset initDateFieldB, double initDoubleFieldA, double initDoubleFieldB, string initStringFieldA, string initStringFieldB, string initStringFieldC, string initStringFieldD, string initStringFieldE, string initStringFieldF, GngMediaChannelID initChannel, GngVideoResultData[] initResultDataSet) : base(SelroLixActionCode.ac_VideoResult,"VideoResult",(uint)(1),"Video")
		{
			// The base constructor has run by now. If anything throws, the catch disposes the
			// object, because the caller never receives it.
			try
			{
				FInt64FieldA = initInt64FieldA;
				FInt64FieldB = initInt64FieldB;
				FInt64FieldC = initInt64FieldC;
				FInt64FieldD = initInt64FieldD;
				FInt32FieldA = initInt32FieldA;
				FInt32FieldB = initInt32FieldB;
				FInt32FieldC = initInt32FieldC;
				FInt32FieldD = initInt32FieldD;
				FDateFieldA = initDateFieldA;
				FDateFieldB = initDateFieldB;
				FDoubleFieldA = initDoubleFieldA;
				FDoubleFieldB = initDoubleFieldB;
				FStringFieldA = initStringFieldA;
				FStringFieldB = initStringFieldB;
				FStringFieldC = initStringFieldC;
				FStringFieldD = initStringFieldD;
				FStringFieldE = initStringFieldE;
				FStringFieldF = initStringFieldF;
				FChannel = initChannel;
				FResultDataSet = initResultDataSet;
			}
			catch
			{
				// Releases base resources, then rethrows the original exception.
				Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		///  Property getter/setter implementation for Int64FieldA.
		/// </summary>
		public long aInt64FieldA
		{
			get
			{
				return this.FInt64FieldA;
			}
			set
			{
				this.FInt64FieldA = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Int64FieldB.
		/// </summary>
		public long aInt64FieldB
		{
			get
			{
				return this.FInt64FieldB;
			}
			set
			{
				this.FInt64FieldB = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Int64FieldC.
		/// </summary>
		public long aInt64FieldC
		{
			get
			{
				return this.FInt64FieldC;
			}
			set
			{
				this.FInt64FieldC = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Int64FieldD.
		/// </summary>
		public long aInt64FieldD
		{
			get
			{
				return this.FInt64FieldD;
			}
			set
			{
				this.FInt64FieldD = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Int32FieldA.
		/// </summary>
		public int aInt32FieldA
		{
			get
			{
				return this.FInt32FieldA;
			}
			set
			{
				this.FInt32FieldA = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Int32FieldB.
		/// </summary>
		public int aInt32FieldB
		{
			get
			{
				return this.FInt32FieldB;
			}
			set
			{
				this.FInt32FieldB = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Int32FieldC.
		/// </summary>
		public int aInt32FieldC
		{
			get
			{
				return this.FInt32FieldC;
			}
			set
			{
				this.FInt32FieldC = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Int32FieldD.
		/// </summary>
		public int aInt32FieldD
		{
			get
			{
				return this.FInt32FieldD;
			}
			set
			{
				this.FInt32FieldD = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for DateFieldA.
		/// </summary>
		public System.DateTimeOffset aDateFieldA
		{
			get
			{
				return this.FDateFieldA;
			}
			set
			{
				this.FDateFieldA = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for DateFieldB.
		/// </summary>
		public System.DateTimeOffset aDateFieldB
		{
			get
			{
				return this.FDateFieldB;
			}
			set
			{
				this.FDateFieldB = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for DoubleFieldA.
		/// </summary>
		public double aDoubleFieldA
		{
			get
			{
				return this.FDoubleFieldA;
			}
			set
			{
				this.FDoubleFieldA = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for DoubleFieldB.
		/// </summary>
		public double aDoubleFieldB
		{
			get
			{
				return this.FDoubleFieldB;
			}
			set
			{
				this.FDoubleFieldB = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for StringFieldA.
		/// </summary>
		public string aStringFieldA
		{
			get
			{
				return this.FStringFieldA;
			}
			set
			{
				this.FStringFieldA = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for StringFieldB.
		/// </summary>
		public string aStringFieldB
		{
			get
			{
				return this.FStringFieldB;
			}
			set
			{
				this.FStringFieldB = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for StringFieldC.
		/// </summary>
		public string aStringFieldC
		{
			get
			{
				return this.FStringFieldC;
			}
			set
			{
				this.FStringFieldC = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for StringFieldD.
		/// </summary>
		public string aStringFieldD
		{
			get
			{
				return this.FStringFieldD;
			}
			set
			{
				this.FStringFieldD = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for StringFieldE.
		/// </summary>
		public string aStringFieldE
		{
			get
			{
				return this.FStringFieldE;
			}
			set
			{
				this.FStringFieldE = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for StringFieldF.
		/// </summary>
		public string aStringFieldF
		{
			get
			{
				return this.FStringFieldF;
			}
			set
			{
				this.FStringFieldF = value;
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
		///  Property getter/setter implementation for ResultDataSet.
		/// </summary>
		public GngVideoResultData[] aResultDataSet
		{
			// Returns the stored array itself, so callers that modify it change this action's
			// data.
			get
			{
				return this.FResultDataSet;
			}
			// Replaces the reference without copying; null is accepted.
			set
			{
				this.FResultDataSet = value;
			}
		}

	}
}
