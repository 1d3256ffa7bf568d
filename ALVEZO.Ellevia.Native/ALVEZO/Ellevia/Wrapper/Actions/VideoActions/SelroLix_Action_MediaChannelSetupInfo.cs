namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action that is sent to every Video Signal Source Client each time a media channel is activated.
	/// Action describes setup parameters of that media channel.
	/// </summary>
	public class SelroLix_Action_MediaChannelSetupInfo : GngAction
	{
		/// <summary>
		/// Fields hold only the values passed in or set later; nothing here reads the native
		/// action, so these are the values this wrapper object carries.
		/// </summary>
		private GngMediaChannelID FChannel;
		private System.DateTimeOffset FTimeStamp;
		private string FParameter;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initTimeStamp">initialization value of a field</param>
		/// <param name="initParameter">initialization value of a field</param>
		public SelroLix_Action_MediaChannelSetupInfo(GngMediaChannelID initChannel, System.DateTimeOffset initTimeStamp, string initParameter) : base(SelroLixActionCode.ac_MediaChannelSetupInfo,"MediaChannelSetupInfo",(uint)(1),"Video")
		{
			// The base constructor has already run when this block starts. If anything here
			// throws, the caller never gets a reference to dispose, so the catch must release the
			// object itself.
			try
			{
				FChannel = initChannel;
				FTimeStamp = initTimeStamp;
				FParameter = initParameter;
			}
			catch
			{
				// Dispose(true) frees whatever the base constructor acquired before the exception
				// is rethrown unchanged.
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
		///  Property getter/setter implementation for Parameter.
		/// </summary>
		public string aParameter
		{
			get
			{
				return this.FParameter;
			}
			// Any string is accepted, including null or empty; no format is checked here.
			set
			{
				this.FParameter = value;
			}
		}

	}
}
