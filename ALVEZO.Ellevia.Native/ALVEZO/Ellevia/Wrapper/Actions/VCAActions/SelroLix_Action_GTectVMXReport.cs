/*
 * Carries a VMX report for a channel as a VCA ElleviaAction, keeping the channel and a report
 * string behind read-write properties.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectVMXReport : ElleviaAction
	{
		public SelroLix_Action_GTectVMXReport(ElleviaMediaChannelID initChannel, string initReportData)
			: base(SelroLixActionCode.ac_GTectVMXReport, "GTectVMXReport", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				// The report text is not parsed or checked, so null or empty values pass through.
				this.reportData = initReportData;
			}
			catch (Exception)
			{
				// A throwing assignment disposes the object before rethrowing.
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
