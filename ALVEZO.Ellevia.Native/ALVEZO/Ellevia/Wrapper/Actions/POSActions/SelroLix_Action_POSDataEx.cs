/*
 * Extends the POS receipt entry with user data and extra numeric fields, as an ElleviaAction coded
 * ac_POSDataEx under "POS". The first eleven constructor parameters match SelroLix_Action_POSData
 * in order and type. They are followed by a required user ID, a user name, an action type and six
 * nullable spare integers. The constructor stores all twenty arguments in fields, and the
 * properties return or replace them unchanged.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_POSDataEx"
	/// New POS receipt data.
	/// </summary>
	public class SelroLix_Action_POSDataEx:ElleviaAction
	{
		public SelroLix_Action_POSDataEx(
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
			string initLine5,
			Int32 initUserID,
			string initUsername,
			string initActiontype,
			Int32? initInt32FieldC,
			Int32? initInt32FieldD,
			Int64? initInt64FieldA,
			Int64? initInt64FieldB,
			Int64? initInt64FieldC,
			Int64? initInt64FieldD)
			:base(
				SelroLixActionCode.ac_POSDataEx,
				"POSDataEx",
				11,
				"POS")
		{
			// Arguments are assigned in parameter order; if one throws, the catch below disposes
			// the object before rethrowing.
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
				this.userID = initUserID;
				this.username = initUsername;
				this.actiontype = initActiontype;
				this.int32FieldC = initInt32FieldC;
				this.int32FieldD = initInt32FieldD;
				this.int64FieldA = initInt64FieldA;
				this.int64FieldB = initInt64FieldB;
				this.int64FieldC = initInt64FieldC;
				this.int64FieldD = initInt64FieldD;
			} catch {
				// Disposal here runs after the base constructor has completed, so the base class's
				// setup is released when construction fails.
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
		/// Price, units and price per unit are stored separately and are never cross-checked.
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

		/// <summary>
		/// The user ID is a non-nullable Int32, so callers must supply a value; zero is accepted
		/// like any other number.
		/// </summary>
		Int32 userID;
		public Int32 aUserID
		{
			get { return userID; }
			set
			{
				userID = value;
			}
		}

		string username;
		public string aUsername
		{
			get { return username; }
			set
			{
				username = value;
			}
		}

		/// <summary>
		/// The action type is free text, and this class enforces no set of allowed values.
		/// </summary>
		string actiontype;
		public string aActiontype
		{
			get { return actiontype; }
			set
			{
				actiontype = value;
			}
		}

		/// <summary>
		/// The spare Int32 fields start at C while the Int64 ones start at A. Each is nullable, and
		/// this class gives none of them a meaning.
		/// </summary>
		Int32? int32FieldC;
		public Int32? aInt32FieldC
		{
			get { return int32FieldC; }
			set
			{
				int32FieldC = value;
			}
		}

		Int32? int32FieldD;
		public Int32? aInt32FieldD
		{
			get { return int32FieldD; }
			set
			{
				int32FieldD = value;
			}
		}

		/// <summary>
		/// The four Int64 spare fields hold values too wide for Int32, such as 5000000000, which
		/// the Int32 fields could not store.
		/// </summary>
		Int64? int64FieldA;
		public Int64? aInt64FieldA
		{
			get { return int64FieldA; }
			set
			{
				int64FieldA = value;
			}
		}

		Int64? int64FieldB;
		public Int64? aInt64FieldB
		{
			get { return int64FieldB; }
			set
			{
				int64FieldB = value;
			}
		}

		Int64? int64FieldC;
		public Int64? aInt64FieldC
		{
			get { return int64FieldC; }
			set
			{
				int64FieldC = value;
			}
		}

		Int64? int64FieldD;
		public Int64? aInt64FieldD
		{
			get { return int64FieldD; }
			set
			{
				int64FieldD = value;
			}
		}

	}

}
