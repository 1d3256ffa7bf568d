/*
 * Ends a VMD inhibit alarm on one channel; the base is given the GTectVMDInhibitAlarmFinished code
 * and name with 19u and VCA, and the channel is the only stored value.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectVMDInhibitAlarmFinished : ElleviaAction
	{
		public SelroLix_Action_GTectVMDInhibitAlarmFinished(ElleviaMediaChannelID initChannel)
			: base(SelroLixActionCode.ac_GTectVMDInhibitAlarmFinished, "GTectVMDInhibitAlarmFinished", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
			}
			catch (Exception)
			{
				// On failure the object is disposed before rethrowing.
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
