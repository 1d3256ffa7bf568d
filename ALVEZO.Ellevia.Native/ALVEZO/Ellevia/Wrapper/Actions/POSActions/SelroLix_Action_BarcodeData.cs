/*
 * Holds one barcode reading as an ElleviaAction. The constructor passes fixed identity values to
 * the base class, then copies the reader name, time stamp and barcode into fields. The matching
 * properties read and write those fields without any checks.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_BarcodeData"
	/// Barcode reader send a new barcode.
	/// </summary>
	public class SelroLix_Action_BarcodeData:ElleviaAction
	{
		public SelroLix_Action_BarcodeData(
			string initReaderName,
			DateTimeOffset initTimeStamp,
			string initBarcode)
			:base(
				SelroLixActionCode.ac_BarcodeData,
				"BarcodeData",
				11,
				"POS")
		{
			try
			{
				this.readerName = initReaderName;
				this.timeStamp = initTimeStamp;
				this.barcode = initBarcode;
			} catch {
				// If copying a value fails, the half-built object is disposed before the exception
				// is rethrown, so the caller never receives it.
				this.Dispose( true );
				throw;
			}
		}

		string readerName;
		public string aReaderName
		{
			get { return readerName; }
			set
			{
				readerName = value;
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

		string barcode;
		public string aBarcode
		{
			get { return barcode; }
			set
			{
				barcode = value;
			}
		}

	}

}
