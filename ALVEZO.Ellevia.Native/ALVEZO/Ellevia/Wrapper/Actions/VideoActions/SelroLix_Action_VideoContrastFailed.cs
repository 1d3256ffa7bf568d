namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action describes a message about a contrast alarm of a video channel.
	/// </summary>
	public class SelroLix_Action_VideoContrastFailed : GngAction
	{
		/// <summary>
		/// The channel is the only payload; the contrast alarm is conveyed by the action code.
		/// </summary>
		private GngMediaChannelID FChannel;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		public SelroLix_Action_VideoContrastFailed(GngMediaChannelID initChannel) : base(SelroLixActionCode.ac_VideoContrastFailed,"VideoContrastFailed",(uint)(1),"Video")
		{
			// The catch disposes the object, because the caller never gets it on failure.
			try
			{
				FChannel = initChannel;
			}
			catch
			{
				// Frees base resources, then rethrows.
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

	}
}
