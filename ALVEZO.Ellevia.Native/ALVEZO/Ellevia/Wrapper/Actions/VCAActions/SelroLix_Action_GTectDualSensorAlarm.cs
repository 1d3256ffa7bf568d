/*
 * Carries one dual-sensor alarm for a media channel as an ElleviaAction, registered with the base
 * under its own action code, the name GTectDualSensorAlarm, 19u and the VCA category. The
 * constructor copies seven values into private fields. Each property reads or replaces exactly one
 * field with no validation, so changing one value leaves the others untouched.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectDualSensorAlarm : ElleviaAction
	{
		/// <summary>
		/// The sterile zone, virtual fence, VMD group, VMD zone and VMD cycle arguments are
		/// nullable and are kept as given, so a null stays null and readers must test HasValue
		/// before use.
		/// </summary>
		public SelroLix_Action_GTectDualSensorAlarm(ElleviaMediaChannelID initChannel, int? initSterileZoneNumber, int? initVirtualFenceNumber, ElleviaVMDGroup? initVMDGroup, int? initVMDZone, ElleviaVMDCycle? initVMDCycle, ElleviaRect initAlarmArea)
			: base(SelroLixActionCode.ac_GTectDualSensorAlarm, "GTectDualSensorAlarm", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.sterileZoneNumber = initSterileZoneNumber;
				this.virtualFenceNumber = initVirtualFenceNumber;
				this.vmdGroup = initVMDGroup;
				this.vmdZone = initVMDZone;
				this.vmdCycle = initVMDCycle;
				this.alarmArea = initAlarmArea;
			}
			catch (Exception)
			{
				// Any exception during the assignments disposes the half-built action, and the
				// bare throw then passes the same exception on with its stack intact.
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
		public int? aSterileZoneNumber
		{
			get
			{
				return this.sterileZoneNumber;
			}
			set
			{
				this.sterileZoneNumber = value;
			}
		}
		public int? aVirtualFenceNumber
		{
			get
			{
				return this.virtualFenceNumber;
			}
			set
			{
				this.virtualFenceNumber = value;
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
		private int? sterileZoneNumber;
		private int? virtualFenceNumber;
		private ElleviaVMDGroup? vmdGroup;
		private int? vmdZone;
		private ElleviaVMDCycle? vmdCycle;
		private ElleviaRect alarmArea;
	}
}
