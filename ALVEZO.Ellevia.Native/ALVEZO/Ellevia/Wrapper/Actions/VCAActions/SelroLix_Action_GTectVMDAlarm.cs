/*
 * Carries one VMD alarm for a channel as an ElleviaAction. The base receives the GTectVMDAlarm
 * code and name, 19u and VCA. The constructor stores the channel, an optional group, zone and
 * cycle, and an alarm rectangle, and plain properties read or overwrite each one independently.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectVMDAlarm : ElleviaAction
	{
		/// <summary>
		/// Group, zone and cycle are nullable, so an alarm without that detail keeps null rather
		/// than a default value. The rectangle is stored as given.
		/// </summary>
		public SelroLix_Action_GTectVMDAlarm(ElleviaMediaChannelID initChannel, ElleviaVMDGroup? initVMDGroup, int? initVMDZone, ElleviaVMDCycle? initVMDCycle, ElleviaRect initAlarmArea)
			: base(SelroLixActionCode.ac_GTectVMDAlarm, "GTectVMDAlarm", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.vmdGroup = initVMDGroup;
				this.vmdZone = initVMDZone;
				this.vmdCycle = initVMDCycle;
				this.alarmArea = initAlarmArea;
			}
			catch (Exception)
			{
				// If an assignment throws, Dispose(true) runs before the rethrow.
				Dispose(true);
				throw;
			}
		}
		public ElleviaMediaChannelID aChannel
		{
			get
			{
				return this.channel;
			}
			set
			{
				this.channel = value;
			}
		}
		public ElleviaVMDGroup? aVMDGroup
		{
			get
			{
				return this.vmdGroup;
			}
			set
			{
				this.vmdGroup = value;
			}
		}
		public int? aVMDZone
		{
			get
			{
				return this.vmdZone;
			}
			set
			{
				this.vmdZone = value;
			}
		}
		public ElleviaVMDCycle? aVMDCycle
		{
			get
			{
				return this.vmdCycle;
			}
			set
			{
				this.vmdCycle = value;
			}
		}
		public ElleviaRect aAlarmArea
		{
			get
			{
				return this.alarmArea;
			}
			set
			{
				this.alarmArea = value;
			}
		}
		private ElleviaMediaChannelID channel;
		private ElleviaVMDGroup? vmdGroup;
		private int? vmdZone;
		private ElleviaVMDCycle? vmdCycle;
		private ElleviaRect alarmArea;
	}
}
