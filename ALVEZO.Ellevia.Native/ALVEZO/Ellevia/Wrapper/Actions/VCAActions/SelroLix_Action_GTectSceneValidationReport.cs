/*
 * Reports scene-validation results for a channel as a VCA ElleviaAction. It holds the channel and
 * a report string, both readable and writable through properties.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectSceneValidationReport : ElleviaAction
	{
		public SelroLix_Action_GTectSceneValidationReport(ElleviaMediaChannelID initChannel, string initReportData)
			: base(SelroLixActionCode.ac_GTectSceneValidationReport, "GTectSceneValidationReport", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				// The report string is kept unparsed, so null or empty values reach readers
				// unchanged.
				this.reportData = initReportData;
			}
			catch (Exception)
			{
				// On any exception the action is disposed first, then the exception is rethrown.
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
