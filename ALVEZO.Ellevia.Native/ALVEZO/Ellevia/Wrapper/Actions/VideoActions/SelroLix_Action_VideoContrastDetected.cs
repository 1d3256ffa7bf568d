namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action describes a message about a detected proper contrast of a video channel
	/// </summary>
	public class SelroLix_Action_VideoContrastDetected : GngAction
	{
		/// <summary>
		/// The channel is the only payload; the action code alone says that contrast is now
		/// acceptable.
		/// </summary>
		private GngMediaChannelID FChannel;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		public SelroLix_Action_VideoContrastDetected(GngMediaChannelID initChannel) : base(SelroLixActionCode.ac_VideoContrastDetected,"VideoContrastDetected",(uint)(1),"Video")
		{
			// On failure the object disposes itself, because no reference reaches the caller.
			try
			{
				FChannel = initChannel;
			}
			catch
			{
				// Releases base resources before the original exception is rethrown.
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
