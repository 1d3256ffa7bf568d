/*
 * Marks the end of a VMD alarm on one channel; the base receives the GTectVMDAlarmFinished code
 * and name with 19u and VCA, and only the channel is stored.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectVMDAlarmFinished : ElleviaAction
	{
		public SelroLix_Action_GTectVMDAlarmFinished(ElleviaMediaChannelID initChannel)
			: base(SelroLixActionCode.ac_GTectVMDAlarmFinished, "GTectVMDAlarmFinished", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
			}
			catch (Exception)
			{
				// Disposes the object on failure, then rethrows.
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
		private ElleviaMediaChannelID channel;
	}
}
