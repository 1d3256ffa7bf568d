/*
 * Holds one contrast report for a media channel as an ElleviaAction. The constructor passes its
 * own action code, the name GTectContrastReport, the value 19u and the category VCA to the base,
 * then stores the channel, the measured contrast and the threshold, which the properties read and
 * overwrite with no range check.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectContrastReport : ElleviaAction
	{
		public SelroLix_Action_GTectContrastReport(ElleviaMediaChannelID initChannel, double initContrastValue, double initContrastThreshold)
			: base(SelroLixActionCode.ac_GTectContrastReport, "GTectContrastReport", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.contrastValue = initContrastValue;
				this.contrastThreshold = initContrastThreshold;
			}
			catch (Exception)
			{
				// If storing a field throws, the partly built action is disposed before the
				// original exception is rethrown to the caller.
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
		public double aContrastValue
		{
			get
			{
				return this.contrastValue;
			}
			set
			{
				this.contrastValue = value;
			}
		}
		public double aContrastThreshold
		{
			get
			{
				return this.contrastThreshold;
			}
			set
			{
				this.contrastThreshold = value;
			}
		}
		private ElleviaMediaChannelID channel;
		private double contrastValue;
		private double contrastThreshold;
	}
}
