/*
 * Carries a filling pump status change as an ElleviaAction. The constructor passes
 * ac_FillingPumpStatus, the name "FillingPumpStatus", 11 and "POS" to the base class, then stores
 * its seven arguments in fields. Each property only reads or writes its field, with no range or
 * null checks.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_FillingPumpStatus"
	/// Pump status of filling station has changed.
	/// </summary>
	public class SelroLix_Action_FillingPumpStatus:ElleviaAction
	{
		public SelroLix_Action_FillingPumpStatus(
			string initTerminalName,
			DateTimeOffset initTimeStamp,
			Int32 initPumpNo,
			ElleviaPlcPumpStatus initStatus,
			double? initAmount,
			double? initPrice,
			string initDetails)
			:base(
				SelroLixActionCode.ac_FillingPumpStatus,
				"FillingPumpStatus",
				11,
				"POS")
		{
			try
			{
				this.terminalName = initTerminalName;
				this.timeStamp = initTimeStamp;
				this.pumpNo = initPumpNo;
				this.status = initStatus;
				this.amount = initAmount;
				this.price = initPrice;
				this.details = initDetails;
			} catch {
				// Disposing before the rethrow releases whatever the base constructor set up when
				// an assignment fails.
				this.Dispose( true );
				throw;
			}
		}

		string terminalName;
		public string aTerminalName
		{
			get { return terminalName; }
			set
			{
				terminalName = value;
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
		/// The pump number is a plain Int32, so a value is required here, unlike in the two
		/// terminal actions where it is nullable.
		/// </summary>
		Int32 pumpNo;
		public Int32 aPumpNo
		{
			get { return pumpNo; }
			set
			{
				pumpNo = value;
			}
		}

		ElleviaPlcPumpStatus status;
		public ElleviaPlcPumpStatus aStatus
		{
			get { return status; }
			set
			{
				status = value;
			}
		}

		/// <summary>
		/// Amount and price are nullable, so a status report can leave either one out; callers must
		/// test HasValue before reading Value.
		/// </summary>
		double? amount;
		public double? aAmount
		{
			get { return amount; }
			set
			{
				amount = value;
			}
		}

		double? price;
		public double? aPrice
		{
			get { return price; }
			set
			{
				price = value;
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
