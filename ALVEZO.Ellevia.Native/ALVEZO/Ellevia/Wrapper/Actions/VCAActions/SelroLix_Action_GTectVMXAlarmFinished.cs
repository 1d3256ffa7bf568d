/*
 * Marks the end of a VMX alarm. The base receives the GTectVMXAlarmFinished code and name with 19u
 * and VCA. The action keeps the channel, the alarm reason and the number, the same types the VMX
 * alarm action stores, but not its group, track, area or path.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectVMXAlarmFinished : ElleviaAction
	{
		public SelroLix_Action_GTectVMXAlarmFinished(ElleviaMediaChannelID initChannel, ElleviaGTectAlarmReason initGTectVMXAlarmType, int initNumber)
			: base(SelroLixActionCode.ac_GTectVMXAlarmFinished, "GTectVMXAlarmFinished", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.alarmType = initGTectVMXAlarmType;
				this.number = initNumber;
			}
			catch (Exception)
			{
				// On failure the partly built action is disposed, then the exception is rethrown.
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
		public ElleviaGTectAlarmReason aGTectVMXAlarmType
		{
			get
			{
				return this.alarmType;
			}
			set
			{
				this.alarmType = value;
			}
		}
		public int aNumber
		{
			get
			{
				return this.number;
			}
			set
			{
				this.number = value;
			}
		}
		private ElleviaMediaChannelID channel;
		private ElleviaGTectAlarmReason alarmType;
		private int number;
	}
}
