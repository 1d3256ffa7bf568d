namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action that announces an video input signal loss on a video input channel
	/// </summary>
	public class SelroLix_Action_VideoInterrupted : GngAction
	{
		private GngMediaChannelID FChannel;
		/// <summary>
		/// The moment the signal was lost, with its offset stored as given.
		/// </summary>
		private System.DateTimeOffset FTime;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initTime">initialization value of a field</param>
		public SelroLix_Action_VideoInterrupted(GngMediaChannelID initChannel, System.DateTimeOffset initTime) : base(SelroLixActionCode.ac_VideoInterrupted,"VideoInterrupted",(uint)(1),"Video")
		{
			// If this block throws, the object is disposed here before the rethrow.
			try
			{
				FChannel = initChannel;
				FTime = initTime;
			}
			catch
			{
				// Releases base resources; the original exception propagates.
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

	}
}
