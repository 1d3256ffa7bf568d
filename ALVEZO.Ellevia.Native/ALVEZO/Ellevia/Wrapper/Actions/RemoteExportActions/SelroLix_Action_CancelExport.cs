/*
 * Requests that a running remote export be aborted, as an ElleviaAction coded ac_CancelExport with
 * 12 and "RemoteExport". It carries the export's Guid and an abort flag, both set in the
 * constructor and exposed as plain properties.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_CancelExport"
	/// Aborts a specific running remote export operation
	/// </summary>
	public class SelroLix_Action_CancelExport:ElleviaAction
	{
		public SelroLix_Action_CancelExport(
			Guid initExportID,
			ElleviaPlcExportAbort initAbortFlag)
			:base(
				SelroLixActionCode.ac_CancelExport,
				"CancelExport",
				12,
				"RemoteExport")
		{
			try
			{
				this.exportID = initExportID;
				this.abortFlag = initAbortFlag;
			} catch {
				// If an assignment fails, the object is disposed before the exception is rethrown.
				this.Dispose( true );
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

		ElleviaPlcExportAbort abortFlag;
		public ElleviaPlcExportAbort aAbortFlag
		{
			get { return abortFlag; }
			set
			{
				abortFlag = value;
			}
		}

	}

}
