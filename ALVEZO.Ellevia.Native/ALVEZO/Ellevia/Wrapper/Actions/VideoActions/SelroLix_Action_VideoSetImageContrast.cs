namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action sets a contrast for a media channel and media channel type. Contrast parameter of an image is from an interval [0..255] where value 128 means normal contrast and value 0 means the lowest contrast
	/// </summary>
	public class SelroLix_Action_VideoSetImageContrast : GngAction
	{
		private GngMediaChannelID FChannel;
		private GngVideoSensorKind FSensorType;
		/// <summary>
		/// The documented range is 0 to 255, with 128 as normal contrast. The value is stored
		/// without clamping.
		/// </summary>
		private int FContrast;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initSensorType">initialization value of a field</param>
		/// <param name="initContrast">initialization value of a field</param>
		public SelroLix_Action_VideoSetImageContrast(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType, int initContrast) : base(SelroLixActionCode.ac_VideoSetImageContrast,"VideoSetImageContrast",(uint)(1),"Video")
		{
			// On failure the object disposes itself, because the caller cannot.
			try
			{
				FChannel = initChannel;
				FSensorType = initSensorType;
				FContrast = initContrast;
			}
			catch
			{
				// Releases base resources, then rethrows.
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
		///  Property getter/setter implementation for Contrast.
		/// </summary>
		public int aContrast
		{
			get
			{
				return this.FContrast;
			}
			// Any int is accepted; keeping it within 0 to 255 is up to the caller.
			set
			{
				this.FContrast = value;
			}
		}

	}
}
