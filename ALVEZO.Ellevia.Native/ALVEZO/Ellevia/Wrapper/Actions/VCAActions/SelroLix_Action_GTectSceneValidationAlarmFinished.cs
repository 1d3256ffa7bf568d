/*
 * Signals the end of a scene-validation alarm: the base receives the
 * GTectSceneValidationAlarmFinished code and name with 19u and VCA, and the action keeps only the
 * channel it applies to.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectSceneValidationAlarmFinished : ElleviaAction
	{
		public SelroLix_Action_GTectSceneValidationAlarmFinished(ElleviaMediaChannelID initChannel)
			: base(SelroLixActionCode.ac_GTectSceneValidationAlarmFinished, "GTectSceneValidationAlarmFinished", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
			}
			catch (Exception)
			{
				// Disposes the partly built action if assignment fails, then rethrows.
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
