namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System.Runtime.InteropServices;
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action that is sent by a media driver as an answer to VCA state request.
	/// </summary>
	public class SelroLix_Action_VCAStatusAnswer : GngAction
	{
		private GngMediaChannelID FChannel;
		private GngVideoSensorKind FSensorType;
		/// <summary>
		/// Reports the armed state for the channel and sensor kind named in the matching request.
		/// </summary>
		private bool FArmed;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initSensorType">initialization value of a field</param>
		/// <param name="initArmed">initialization value of a field</param>
		public SelroLix_Action_VCAStatusAnswer(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType, [MarshalAs(UnmanagedType.U1)] bool initArmed) : base(SelroLixActionCode.ac_VCAStatusAnswer,"VCAStatusAnswer",(uint)(1),"Video")
		{
			// On failure the half-built object is disposed here, because the caller cannot do it.
			try
			{
				FChannel = initChannel;
				FSensorType = initSensorType;
				FArmed = initArmed;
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
		///  Property getter/setter implementation for Armed.
		/// </summary>
		public bool aArmed
		{
			// One-byte marshalling, matching the setter and the constructor parameter.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.FArmed;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.FArmed = value;
			}
		}

	}
}
