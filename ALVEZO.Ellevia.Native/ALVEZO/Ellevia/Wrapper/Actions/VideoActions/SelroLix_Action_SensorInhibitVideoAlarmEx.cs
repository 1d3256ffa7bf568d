namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
	using System;

	using ALVEZO.Ellevia.Wrapper;

	/// <summary>
	/// GngAction Implementation Class (forwards to IGngAction native interface)
	/// Action that signalizes the starting of an video alarm that is a inhibit area. Action provides information about area parameters of the video alarm (like a group, a cycle and a zone identifier) and a type of a sensor.
/// X-Guard does not support Z parameter for area position the X and Y parameters are used for inhibit area position
	/// </summary>
	public class SelroLix_Action_SensorInhibitVideoAlarmEx : GngAction
	{
		/// <summary>
		/// The action code and name passed to base are ac_SensorInhibitVideoAlarm and
		/// "SensorInhibitVideoAlarm", without the "Ex" in the class name. Receivers see that name.
		/// </summary>
		private GngMediaChannelID FChannel;
		private GngVideoSensorKind FSensorType;
		/// <summary>
		/// The area, cell, group, zone and cycle fields are nullable. Null means the value is not
		/// given, which is distinct from zero. Each sensor kind fills only the fields it uses.
		/// </summary>
		private System.Nullable<GngADArea> FADArea;
		private System.Nullable<int> FADCell;
		private System.Nullable<GngVMDGroup> FVMDGroup;
		private System.Nullable<int> FVMDZone;
		private System.Nullable<GngVMDCycle> FVMDCycle;
		/// <summary>
		/// Not nullable, so an alarm area is always present, even when it is a default rectangle.
		/// </summary>
		private GngRect FAlarmArea;
		
		/// <summary>
		///  Constructor method.
		/// </summary>
		/// <param name="initChannel">initialization value of a field</param>
		/// <param name="initSensorType">initialization value of a field</param>
		/// <param name="initADArea">initialization value of a field</param>
		/// <param name="initADCell">initialization value of a field</param>
		/// <param name="initVMDGroup">initialization value of a field</param>
		/// <param name="initVMDZone">initialization value of a field</param>
		/// <param name="initVMDCycle">initialization value of a field</param>
		/// <param name="initAlarmArea">initialization value of a field</param>
		public SelroLix_Action_SensorInhibitVideoAlarmEx(GngMediaChannelID initChannel, GngVideoSensorKind initSensorType, System.Nullable<GngADArea> initADArea, System.Nullable<int> initADCell, System.Nullable<GngVMDGroup> initVMDGroup, System.Nullable<int> initVMDZone, System.Nullable<GngVMDCycle> initVMDCycle, GngRect initAlarmArea) : base(SelroLixActionCode.ac_SensorInhibitVideoAlarm,"SensorInhibitVideoAlarm",(uint)(1),"Video")
		{
			// The base constructor has run by now. On failure the object disposes itself, because
			// the caller cannot.
			try
			{
				FChannel = initChannel;
				FSensorType = initSensorType;
				FADArea = initADArea;
				FADCell = initADCell;
				FVMDGroup = initVMDGroup;
				FVMDZone = initVMDZone;
				FVMDCycle = initVMDCycle;
				FAlarmArea = initAlarmArea;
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
		///  Property getter/setter implementation for ADArea.
		/// </summary>
		public System.Nullable<GngADArea> aADArea
		{
			get
			{
				return this.FADArea;
			}
			// Assigning null clears the value; it does not mean area zero.
			set
			{
				this.FADArea = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for ADCell.
		/// </summary>
		public System.Nullable<int> aADCell
		{
			get
			{
				return this.FADCell;
			}
			set
			{
				this.FADCell = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for VMDGroup.
		/// </summary>
		public System.Nullable<GngVMDGroup> aVMDGroup
		{
			get
			{
				return this.FVMDGroup;
			}
			set
			{
				this.FVMDGroup = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for VMDZone.
		/// </summary>
		public System.Nullable<int> aVMDZone
		{
			get
			{
				return this.FVMDZone;
			}
			set
			{
				this.FVMDZone = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for VMDCycle.
		/// </summary>
		public System.Nullable<GngVMDCycle> aVMDCycle
		{
			get
			{
				return this.FVMDCycle;
			}
			set
			{
				this.FVMDCycle = value;
			}
		}

		/// <summary>
		///  Property getter/setter implementation for AlarmArea.
		/// </summary>
		public GngRect aAlarmArea
		{
			get
			{
				return this.FAlarmArea;
			}
			set
			{
				this.FAlarmArea = value;
			}
		}

	}
}
