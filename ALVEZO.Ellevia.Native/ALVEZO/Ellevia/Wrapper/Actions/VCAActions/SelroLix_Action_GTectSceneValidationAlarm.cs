/*
 * Raises a scene-validation alarm for a channel as a VCA ElleviaAction, keeping the channel and a
 * report string that the two properties expose for reading and replacing.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectSceneValidationAlarm : ElleviaAction
	{
		public SelroLix_Action_GTectSceneValidationAlarm(ElleviaMediaChannelID initChannel, string initReportData)
			: base(SelroLixActionCode.ac_GTectSceneValidationAlarm, "GTectSceneValidationAlarm", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				// The report text is stored exactly as passed, null or empty included, with no
				// parsing or length check.
				this.reportData = initReportData;
			}
			catch (Exception)
			{
				// On failure the object is disposed before the exception is rethrown.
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
		public string aReportData
		{
			get
			{
				return this.reportData;
			}
			set
			{
				this.reportData = value;
			}
		}
		private ElleviaMediaChannelID channel;
		private string reportData;
	}
}
