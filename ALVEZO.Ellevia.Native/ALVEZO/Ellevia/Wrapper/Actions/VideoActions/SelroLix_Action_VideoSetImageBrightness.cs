namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action sets a brightness for a media channel and media channel type. Brightness parameter of an image is from an interval [0..255] where value 128 means normal brightness and value 0 means the darkest
	/// </summary>
	public class SelroLix_Action_VideoSetImageBrightness : GngAction
	{
		private GngMediaChannelID FChannel;
		private GngVideoSensorKind FSensorType;
		/// <summary>
		/// The documented range is 0 to 255, with 128 as normal. Neither the constructor nor the
		/// setter clamps the value, so it is passed on as given.
		/// </summary>
		private int FBrightness;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initSensorType">initialization value of a field</param>
		/// <param name="initBrightness">initialization value of a field</param>
		public SelroLix_Action_VideoSetImageBrightness(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType, int initBrightness) : base(SelroLixActionCode.ac_VideoSetImageBrightness,"VideoSetImageBrightness",(uint)(1),"Video")
		{
			// The catch disposes the object if anything throws, because no reference escapes.
			try
			{
				FChannel = initChannel;
				FSensorType = initSensorType;
				FBrightness = initBrightness;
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
		///  Property getter/setter implementation for SensorType.
		/// </summary>
		public GngVideoSensorKind aSensorType
		{
			get
			{
				return this.FSensorType;
			}
			set
			{
				this.FSensorType = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for Brightness.
		/// </summary>
		public int aBrightness
		{
			get
			{
				return this.FBrightness;
			}
			// Stores any int. Callers must keep the value within the documented 0 to 255 range
			// themselves.
			set
			{
				this.FBrightness = value;
			}
		}

	}
}
