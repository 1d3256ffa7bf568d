namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System.Runtime.InteropServices;
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action that arms or disarms a VCA sensor.
	/// </summary>
	public class SelroLix_Action_VCASetArmed : GngAction
	{
		private GngMediaChannelID FChannel;
		private GngVideoSensorKind FSensorType;
		/// <summary>
		/// Arms when true and disarms when false; it is marshalled as one byte.
		/// </summary>
		private bool FArmed;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initSensorType">initialization value of a field</param>
		/// <param name="initArmed">initialization value of a field</param>
		public SelroLix_Action_VCASetArmed(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType, [MarshalAs(UnmanagedType.U1)] bool initArmed) : base(SelroLixActionCode.ac_VCASetArmed,"VCASetArmed",(uint)(1),"Video")
		{
			// The catch disposes the object, because a throw here leaves the caller without a
			// reference.
			try
			{
				FChannel = initChannel;
				FSensorType = initSensorType;
				FArmed = initArmed;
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

		/// <summary>
		///  Property getter/setter implementation for Armed.
		/// </summary>
		public bool aArmed
		{
			// U1 keeps the bool at one byte across interop. Changing it on one accessor alone
			// would make them disagree.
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
