namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action that resets (or clears) a video alarm (the action is sent by media driver). Action adds information about type of a sensor
	/// </summary>
	public class SelroLix_Action_SensorAlarmFinished : GngAction
	{
		/// <summary>
		/// Sent under the SensorAlarmFinished action code. Channel and sensor kind are the only
		/// data it carries.
		/// </summary>
		private GngMediaChannelID FChannel;
		private GngVideoSensorKind FSensorType;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initSensorType">initialization value of a field</param>
		public SelroLix_Action_SensorAlarmFinished(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType) : base(SelroLixActionCode.ac_SensorAlarmFinished,"SensorAlarmFinished",(uint)(1),"Video")
		{
			// Plain assignments; the catch disposes the half-built object if anything throws after
			// the base constructor.
			try
			{
				FChannel = initChannel;
				FSensorType = initSensorType;
			}
			catch
			{
				// The caller never receives the object on failure, so it has to be disposed here
				// before the rethrow.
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
