/*
 * Carries a VMD report for a channel as a VCA ElleviaAction, holding the channel and a report
 * string behind read-write properties.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectVMDReport : ElleviaAction
	{
		public SelroLix_Action_GTectVMDReport(ElleviaMediaChannelID initChannel, string initReportData)
			: base(SelroLixActionCode.ac_GTectVMDReport, "GTectVMDReport", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				// The report string is stored as passed, null or empty included.
				this.reportData = initReportData;
			}
			catch (Exception)
			{
				// Disposes the half-built action on an exception, then rethrows it.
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
