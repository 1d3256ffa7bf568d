/*
 * Carries a raw answer string for a named interface as an ElleviaAction coded
 * ac_InterfaceRawAnswer in the "POS" group. Its fields match the raw-data action exactly, so only
 * the action code and name tell the two apart.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_InterfaceRawAnswer"
	/// Answer sent from the NVR to an external interface (e.g. barcode reader)
	/// </summary>
	public class SelroLix_Action_InterfaceRawAnswer:ElleviaAction
	{
		public SelroLix_Action_InterfaceRawAnswer(
			string initInterfaceName,
			DateTimeOffset initTimeStamp,
			string initData)
			:base(
				SelroLixActionCode.ac_InterfaceRawAnswer,
				"InterfaceRawAnswer",
				11,
				"POS")
		{
			try
			{
				this.interfaceName = initInterfaceName;
				this.timeStamp = initTimeStamp;
				this.data = initData;
			} catch {
				// Dispose and rethrow leave the caller with the original exception and no
				// half-initialised object.
				this.Dispose( true );
				throw;
			}
		}

		string interfaceName;
		public string aInterfaceName
		{
			get { return interfaceName; }
			set
			{
				interfaceName = value;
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
		/// The data is kept exactly as given, with no encoding or length check.
		/// </summary>
		string data;
		public string aData
		{
			get { return data; }
			set
			{
				data = value;
			}
		}

	}

}
