/*
 * Carries one VMD inhibit alarm for a channel as an ElleviaAction with the GTectVMDInhibitAlarm
 * code and name, 19u and VCA. It keeps the same five values as the VMD alarm action: the channel,
 * optional group, zone and cycle, and an alarm rectangle. Each value has its own unchecked
 * property.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectVMDInhibitAlarm : ElleviaAction
	{
		/// <summary>
		/// Null group, zone or cycle arguments stay null in the fields, so readers must check
		/// HasValue.
		/// </summary>
		public SelroLix_Action_GTectVMDInhibitAlarm(ElleviaMediaChannelID initChannel, ElleviaVMDGroup? initVMDGroup, int? initVMDZone, ElleviaVMDCycle? initVMDCycle, ElleviaRect initAlarmArea)
			: base(SelroLixActionCode.ac_GTectVMDInhibitAlarm, "GTectVMDInhibitAlarm", 19u, "VCA")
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
				// A throwing assignment disposes the partly built action, then the exception is
				// rethrown.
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
