/*
 * Signals that a remote export has ended, as an ElleviaAction coded ac_ExportFinished in the
 * "RemoteExport" group. The Guid identifies the export, using the same type as the cancel action's
 * export ID, and the success value records the outcome.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_ExportFinished"
	/// A running remote export operation has finished
	/// </summary>
	public class SelroLix_Action_ExportFinished:ElleviaAction
	{
		public SelroLix_Action_ExportFinished(
			Guid initExportID,
			ElleviaPlcExportSuccess initSuccess)
			:base(
				SelroLixActionCode.ac_ExportFinished,
				"ExportFinished",
				12,
				"RemoteExport")
		{
			try
			{
				this.exportID = initExportID;
				this.success = initSuccess;
			} catch {
				this.Dispose( true );
				// The object is disposed and the exception rethrown if an assignment fails.
				throw;
			}
		}

		Guid exportID;
		public Guid aExportID
		{
			get { return exportID; }
			set
			{
				exportID = value;
			}
		}

		ElleviaPlcExportSuccess success;
		public ElleviaPlcExportSuccess aSuccess
		{
			get { return success; }
			set
			{
				success = value;
			}
		}

	}

}
