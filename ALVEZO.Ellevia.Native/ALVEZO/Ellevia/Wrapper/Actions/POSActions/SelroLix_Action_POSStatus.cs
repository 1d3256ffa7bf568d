/*
 * Reports a POS terminal status change as an ElleviaAction coded ac_POSStatus under "POS". It
 * stores the POS name, time stamp, status value and free-text details given to the constructor.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_POSStatus"
	/// POS terminal status has changed.
	/// </summary>
	public class SelroLix_Action_POSStatus:ElleviaAction
	{
		public SelroLix_Action_POSStatus(
			string initPOSName,
			DateTimeOffset initTimeStamp,
			ElleviaPlcPOSStatus initStatus,
			string initDetails)
			:base(
				SelroLixActionCode.ac_POSStatus,
				"POSStatus",
				11,
				"POS")
		{
			try
			{
				this.posName = initPOSName;
				this.timeStamp = initTimeStamp;
				this.status = initStatus;
				this.details = initDetails;
			} catch {
				// If an assignment fails, the object is disposed and the exception is rethrown.
				this.Dispose( true );
				throw;
			}
		}

		string posName;
		public string aPOSName
		{
			get { return posName; }
			set
			{
				posName = value;
			}
		}

		DateTimeOffset timeStamp;
		public DateTimeOffset aTimeStamp
		{
			get { return timeStamp; }
			set
			{
				timeStamp = value;
			}
		}

		/// <summary>
		/// Status is a non-nullable enum, so a value is required, while details can carry any extra
		/// text or be null.
		/// </summary>
		ElleviaPlcPOSStatus status;
		public ElleviaPlcPOSStatus aStatus
		{
			get { return status; }
			set
			{
				status = value;
			}
		}

		string details;
		public string aDetails
		{
			get { return details; }
			set
			{
				details = value;
			}
		}

	}

}
