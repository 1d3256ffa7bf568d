namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Actions that signalizes a removed inhibit mask (distinguishing set and remove of an inhibit alarm)
	/// </summary>
	public class SelroLix_Action_SensorInhibitAlarmFinished : GngAction
	{
		/// <summary>
		/// Same payload as SensorAlarmFinished, but sent under its own action code. Receivers tell
		/// set from remove by that code.
		/// </summary>
		private GngMediaChannelID FChannel;
		private GngVideoSensorKind FSensorType;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initSensorType">initialization value of a field</param>
		public SelroLix_Action_SensorInhibitAlarmFinished(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType) : base(SelroLixActionCode.ac_SensorInhibitAlarmFinished,"SensorInhibitAlarmFinished",(uint)(1),"Video")
		{
			// The catch disposes the object itself, because on a throw no reference escapes to the
			// caller.
			try
			{
				FChannel = initChannel;
				FSensorType = initSensorType;
			}
			catch
			{
				// Releases base resources, then rethrows the original exception.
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
