/*
 * Holds receipt data from a gaming machine as an ElleviaAction tagged with ac_GamingMachine, the
 * name "GamingMachine", 11 and "POS". The constructor copies its seven arguments into fields in
 * parameter order, and the properties expose them unchanged. Unlike the other POS actions here, it
 * has no required time stamp, because the event time is nullable.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_GamingMachine"
	/// New receipt data of a gaming machine.
	/// </summary>
	public class SelroLix_Action_GamingMachine:ElleviaAction
	{
		public SelroLix_Action_GamingMachine(
			string initMachineLocation,
			string initCalltype,
			double? initAmount,
			string initPlayerID,
			DateTimeOffset? initEventDateTime,
			Int64? initCurrencyID,
			string initBankNumber)
			:base(
				SelroLixActionCode.ac_GamingMachine,
				"GamingMachine",
				11,
				"POS")
		{
			try
			{
				this.machineLocation = initMachineLocation;
				this.calltype = initCalltype;
				this.amount = initAmount;
				this.playerID = initPlayerID;
				this.eventDateTime = initEventDateTime;
				this.currencyID = initCurrencyID;
				this.bankNumber = initBankNumber;
			} catch {
				// When an assignment fails, the object disposes itself and rethrows, so no partly
				// filled action escapes.
				this.Dispose( true );
				throw;
			}
		}

		string machineLocation;
		public string aMachineLocation
		{
			get { return machineLocation; }
			set
			{
				machineLocation = value;
			}
		}

		string calltype;
		public string aCalltype
		{
			get { return calltype; }
			set
			{
				calltype = value;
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

		string playerID;
		public string aPlayerID
		{
			get { return playerID; }
			set
			{
				playerID = value;
			}
		}

		DateTimeOffset? eventDateTime;
		public DateTimeOffset? aEventDateTime
		{
			get { return eventDateTime; }
			set
			{
				eventDateTime = value;
			}
		}

		/// <summary>
		/// The currency ID and the amount are both nullable and are set independently, so an amount
		/// may arrive with no currency.
		/// </summary>
		Int64? currencyID;
		public Int64? aCurrencyID
		{
			get { return currencyID; }
			set
			{
				currencyID = value;
			}
		}

		string bankNumber;
		public string aBankNumber
		{
			get { return bankNumber; }
			set
			{
				bankNumber = value;
			}
		}

	}

}
