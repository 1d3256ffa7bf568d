/*
 * Holds terminal receipt data not tied to a sale as an ElleviaAction coded ac_TerminalPaymentData
 * under "POS". The constructor stores eight arguments in fields that plain properties expose. The
 * layout is the same as the terminal article action, so code that reads one can read the other by
 * the same property names.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_TerminalPaymentData"
	/// New receipt data of a terminal that was not related to a sale.
	/// </summary>
	public class SelroLix_Action_TerminalPaymentData:ElleviaAction
	{
		/// <summary>
		/// initAlarmStatus is marshalled as UnmanagedType.U1, which keeps the bool one byte wide
		/// for unmanaged callers.
		/// </summary>
		public SelroLix_Action_TerminalPaymentData(
			string initTerminalName,
			DateTimeOffset initTimeStamp,
			Int32 initCashierStation,
			Int32? initPumpNo,
			[System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool initAlarmStatus,
			double? initAmount,
			double? initPrice,
			string initDetails)
			:base(
				SelroLixActionCode.ac_TerminalPaymentData,
				"TerminalPaymentData",
				11,
				"POS")
		{
			try
			{
				this.terminalName = initTerminalName;
				this.timeStamp = initTimeStamp;
				this.cashierStation = initCashierStation;
				this.pumpNo = initPumpNo;
				this.alarmStatus = initAlarmStatus;
				this.amount = initAmount;
				this.price = initPrice;
				this.details = initDetails;
			} catch {
				// A failure in any assignment disposes the object and rethrows the original
				// exception.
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

		Int32 cashierStation;
		public Int32 aCashierStation
		{
			get { return cashierStation; }
			set
			{
				cashierStation = value;
			}
		}

		/// <summary>
		/// The pump number is nullable, while the cashier station is a required Int32.
		/// </summary>
		Int32? pumpNo;
		public Int32? aPumpNo
		{
			get { return pumpNo; }
			set
			{
				pumpNo = value;
			}
		}

		bool alarmStatus;
		public bool aAlarmStatus
		{
			// The same one-byte marshalling on the getter's return and the setter's parameter
			// keeps the property consistent with the constructor.
			[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
			get { return alarmStatus; }
			[param: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] 
			set
			{
				alarmStatus = value;
			}
		}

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
