namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action describes an video input signal reappereance on a video input channel. Action provides information about duration of signal loss
	/// </summary>
	public class SelroLix_Action_VideoRestored : GngAction
	{
		private GngMediaChannelID FChannel;
		/// <summary>
		/// The moment the signal came back.
		/// </summary>
		private System.DateTimeOffset FTime;
		/// <summary>
		/// Length of the signal loss as an int. No unit conversion or sign check is done, so a
		/// negative value is stored as is.
		/// </summary>
		private int FGap;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initTime">initialization value of a field</param>
		/// <param name="initGap">initialization value of a field</param>
		public SelroLix_Action_VideoRestored(GngMediaChannelID initChannel, System.DateTimeOffset initTime, int initGap) : base(SelroLixActionCode.ac_VideoRestored,"VideoRestored",(uint)(1),"Video")
		{
			// On failure the object disposes itself, because the caller holds no reference.
			try
			{
				FChannel = initChannel;
				FTime = initTime;
				FGap = initGap;
			}
			catch
			{
				// Frees base resources before the original exception is rethrown.
				Dispose(true);
				throw;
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
		///  Property getter/setter implementation for Time.
		/// </summary>
		public System.DateTimeOffset aTime
		{
			get
			{
				return this.FTime;
			}
			set
			{
				this.FTime = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Gap.
		/// </summary>
		public int aGap
		{
			get
			{
				return this.FGap;
			}
			set
			{
				this.FGap = value;
			}
		}

	}
}
