namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action sets a saturation for a media channel and media channel type. Saturation parameter of an image is from an interval [0..255] where value 128 means normal saturation and value 0 means the lowest saturation
	/// </summary>
	public class SelroLix_Action_VideoSetImageSaturation : GngAction
	{
		private GngMediaChannelID FChannel;
		private GngVideoSensorKind FSensorType;
		/// <summary>
		/// The documented range is 0 to 255, with 128 as normal saturation and 0 as the lowest. The
		/// value is stored without clamping.
		/// </summary>
		private int FSaturation;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initSensorType">initialization value of a field</param>
		/// <param name="initSaturation">initialization value of a field</param>
		public SelroLix_Action_VideoSetImageSaturation(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType, int initSaturation) : base(SelroLixActionCode.ac_VideoSetImageSaturation,"VideoSetImageSaturation",(uint)(1),"Video")
		{
			// If anything throws after the base constructor, the catch disposes the object before
			// the rethrow.
			try
			{
				FChannel = initChannel;
				FSensorType = initSensorType;
				FSaturation = initSaturation;
			}
			catch
			{
				// Frees base resources; the original exception propagates.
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
		///  Property getter/setter implementation for Saturation.
		/// </summary>
		public int aSaturation
		{
			get
			{
				return this.FSaturation;
			}
			// Any int is accepted; keeping it within 0 to 255 is up to the caller.
			set
			{
				this.FSaturation = value;
			}
		}

	}
}
