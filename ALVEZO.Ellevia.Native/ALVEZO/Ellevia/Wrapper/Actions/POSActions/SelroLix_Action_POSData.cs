/*
 * Holds one POS receipt entry as an ElleviaAction coded ac_POSData in the "POS" group with 11. The
 * constructor copies the POS name, time stamp, article, three numeric values and five text lines
 * into fields. Every property is a plain accessor, so values are neither validated nor related to
 * each other after construction.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_POSData"
	/// New POS receipt data.
	/// </summary>
	public class SelroLix_Action_POSData:ElleviaAction
	{
		public SelroLix_Action_POSData(
			string initPOSName,
			DateTimeOffset initTimeStamp,
			string initArticle,
			double? initPrice,
			Int32? initUnits,
			double? initPricePerUnit,
			string initLine1,
			string initLine2,
			string initLine3,
			string initLine4,
			string initLine5)
			:base(
				SelroLixActionCode.ac_POSData,
				"POSData",
				11,
				"POS")
		{
			try
			{
				this.posName = initPOSName;
				this.timeStamp = initTimeStamp;
				this.article = initArticle;
				this.price = initPrice;
				this.units = initUnits;
				this.pricePerUnit = initPricePerUnit;
				this.line1 = initLine1;
				this.line2 = initLine2;
				this.line3 = initLine3;
				this.line4 = initLine4;
				this.line5 = initLine5;
			} catch {
				// Any failure during assignment disposes the object and rethrows the same
				// exception.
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

		string article;
		public string aArticle
		{
			get { return article; }
			set
			{
				article = value;
			}
		}

		/// <summary>
		/// Price, units and price per unit are separate nullable values, and nothing checks that
		/// price equals units times price per unit. For example, 3 units at 1.50 with a price of
		/// 4.00 is stored as given.
		/// </summary>
		double? price;
		public double? aPrice
		{
			get { return price; }
			set
			{
				price = value;
			}
		}

		Int32? units;
		public Int32? aUnits
		{
			get { return units; }
			set
			{
				units = value;
			}
		}

		double? pricePerUnit;
		public double? aPricePerUnit
		{
			get { return pricePerUnit; }
			set
			{
				pricePerUnit = value;
			}
		}

		/// <summary>
		/// The five lines are independent strings, and any of them may be null or empty.
		/// </summary>
		string line1;
		public string aLine1
		{
			get { return line1; }
			set
			{
				line1 = value;
			}
		}

		string line2;
		public string aLine2
		{
			get { return line2; }
			set
			{
				line2 = value;
			}
		}

		string line3;
		public string aLine3
		{
			get { return line3; }
			set
			{
				line3 = value;
			}
		}

		string line4;
		public string aLine4
		{
			get { return line4; }
			set
			{
				line4 = value;
			}
		}

		string line5;
		public string aLine5
		{
			get { return line5; }
			set
			{
				line5 = value;
			}
		}

	}

}
