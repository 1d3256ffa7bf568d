/*
 * Signals the end of a dual-sensor alarm on one channel: the base gets the
 * GTectDualSensorAlarmFinished code and name with 19u and VCA, and only the channel is stored,
 * with no zone or area data.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectDualSensorAlarmFinished : ElleviaAction
	{
		public SelroLix_Action_GTectDualSensorAlarmFinished(ElleviaMediaChannelID initChannel)
			: base(SelroLixActionCode.ac_GTectDualSensorAlarmFinished, "GTectDualSensorAlarmFinished", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
			}
			catch (Exception)
			{
				// A failure while storing the channel disposes the object, then rethrows.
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
