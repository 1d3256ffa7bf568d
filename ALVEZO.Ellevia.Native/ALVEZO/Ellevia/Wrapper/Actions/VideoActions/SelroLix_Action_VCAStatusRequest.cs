namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action that sets a request message to media driver about a VCA state..
	/// </summary>
	public class SelroLix_Action_VCAStatusRequest : GngAction
	{
		/// <summary>
		/// A request carries only channel and sensor kind. The answer comes back as a
		/// VCAStatusAnswer with the armed flag.
		/// </summary>
		private GngMediaChannelID FChannel;
		private GngVideoSensorKind FSensorType;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initSensorType">initialization value of a field</param>
		public SelroLix_Action_VCAStatusRequest(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType) : base(SelroLixActionCode.ac_VCAStatusRequest,"VCAStatusRequest",(uint)(1),"Video")
		{
			// The catch disposes the object if anything throws after the base constructor.
			try
			{
				FChannel = initChannel;
				FSensorType = initSensorType;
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

	}
}
