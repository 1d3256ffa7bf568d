/*
 * Defines three event-argument classes that turn POS actions into .NET events: a POS data record,
 * an extended record that adds user and spare numeric values, and a POS status change. Each public
 * constructor takes the matching action object and copies its properties, one by one, into private
 * fields of its own, so a handler reads from the event object rather than from the action. Every
 * property has a public setter, so any handler can overwrite a value. That change stays in the
 * event object and is not written back to the action it came from.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// POS data
    /// </summary>
    public class SelroLix_Action_POSDataEventArgs : EventArgs
    {
        /// <summary>
        /// Backing store for aPOSName. Like every field in these classes, it is written only
        /// through its property: first by the constructor, then by any later setter call.
        /// </summary>
        private String posName;
        private DateTimeOffset timeStamp;
        private String article;
        /// <summary>
        /// The three amount fields are nullable independently of one another. A null in the source
        /// action stays null here, so readers must check HasValue before they use Value.
        /// </summary>
        private System.Nullable<double> price;
        private System.Nullable<int> units;
        private System.Nullable<double> pricePerUnit;
        private String line1;
        private String line2;
        private String line3;
        private String line4;
        /// <summary>
        /// Five free-text lines. Each is copied as given, so any of them may be null or empty.
        /// </summary>
        private String line5;

        /// <summary>
        /// Constructor for SelroLix_Action_POSDataEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_POSDataEventArgs(SelroLix_Action_POSData initAction) {
            // Each line reads one property of initAction and writes it through this class's own
            // setter. If initAction is null, this first read throws a NullReferenceException
            // before any field is set.
            this.aPOSName = initAction.aPOSName;
            this.aTimeStamp = initAction.aTimeStamp;
            this.aArticle = initAction.aArticle;
            // Nullable values are copied exactly: a source price of null stays null. Nothing in
            // this constructor derives price, units or price per unit from the others; for
            // example, units 3 and price 7.5 are stored as 3 and 7.5, with no product or check.
            this.aPrice = initAction.aPrice;
            this.aUnits = initAction.aUnits;
            this.aPricePerUnit = initAction.aPricePerUnit;
            this.aLine1 = initAction.aLine1;
            this.aLine2 = initAction.aLine2;
            this.aLine3 = initAction.aLine3;
            this.aLine4 = initAction.aLine4;
            this.aLine5 = initAction.aLine5;
            // GC.KeepAlive marks this instance as reachable up to this call, so the garbage
            // collector cannot reclaim it while the constructor is still running.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_POSData.
        /// </summary>
        private SelroLix_Action_POSDataEventArgs() { }
        
        /// <summary>
        /// POS name
        /// </summary>
        public String aPOSName
        {
            // Getters return the stored field with no check, copy step or conversion.
            get {
                return this.posName;
            }
            set {
                // Setters assign without validation, and every string property accepts null.
                this.posName = value;
            }
        }
        
        /// <summary>
        /// Timestamp
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get {
                return this.timeStamp;
            }
            set {
                // DateTimeOffset is a value type, so the assignment stores its own copy of the
                // timestamp, including the offset.
                this.timeStamp = value;
            }
        }
        
        /// <summary>
        /// Article number/Total sum
        /// </summary>
        public String aArticle
        {
            get {
                return this.article;
            }
            set {
                // The value is a string, so an article number or a total sum reaches the handler
                // as text and is not parsed here.
                this.article = value;
            }
        }
        
        /// <summary>
        /// Price
        /// </summary>
        public System.Nullable<double> aPrice
        {
            get {
                return this.price;
            }
            set {
                this.price = value;
            }
        }
        
        /// <summary>
        /// Units
        /// </summary>
        public System.Nullable<int> aUnits
        {
            get {
                return this.units;
            }
            set {
                // Units is an int?, unlike the double? price fields. A source value with a
                // fraction cannot reach this property, but null can.
                this.units = value;
            }
        }
        
        /// <summary>
        /// Price per unit
        /// </summary>
        public System.Nullable<double> aPricePerUnit
        {
            get {
                return this.pricePerUnit;
            }
            set {
                this.pricePerUnit = value;
            }
        }
        
        /// <summary>
        /// First POS line
        /// </summary>
        public String aLine1
        {
            get {
                return this.line1;
            }
            set {
                this.line1 = value;
            }
        }
        
        /// <summary>
        /// Second POS line
        /// </summary>
        public String aLine2
        {
            get {
                return this.line2;
            }
            set {
                this.line2 = value;
            }
        }
        
        /// <summary>
        /// Third POS line
        /// </summary>
        public String aLine3
        {
            get {
                return this.line3;
            }
            set {
                this.line3 = value;
            }
        }
        
        /// <summary>
        /// Fourth POS line
        /// </summary>
        public String aLine4
        {
            get {
                return this.line4;
            }
            set {
                this.line4 = value;
            }
        }
        
        /// <summary>
        /// Fifth POS line
        /// </summary>
        public String aLine5
        {
            get {
                return this.line5;
            }
            set {
                this.line5 = value;
            }
        }}
    
    /// <summary>
    /// POS data
    /// </summary>
    public class SelroLix_Action_POSDataExEventArgs : EventArgs
    {
        /// <summary>
        /// These are the same fields as SelroLix_Action_POSDataEventArgs, plus user ID, user name,
        /// action type and the spare generic numeric fields.
        /// </summary>
        private String posName;
        /// <summary>
        /// Neither POS data class derives from the other. A change to one of the shared fields must
        /// therefore be made in both classes, in the field lists, constructors and properties
        /// alike.
        /// </summary>
        private DateTimeOffset timeStamp;
        private String article;
        private System.Nullable<double> price;
        private System.Nullable<int> units;
        private System.Nullable<double> pricePerUnit;
        private String line1;
        private String line2;
        private String line3;
        private String line4;
        private String line5;
        /// <summary>
        /// userID is a plain int, so unlike the spare numeric fields it can never hold null.
        /// </summary>
        private int userID;
        private String username;
        private String actiontype;
        /// <summary>
        /// The six spare numeric fields, two Int32 and four Int64, are all nullable and copied
        /// unchanged, null included.
        /// </summary>
        private System.Nullable<int> int32FieldC;
        private System.Nullable<int> int32FieldD;
        private System.Nullable<long> int64FieldA;
        private System.Nullable<long> int64FieldB;
        private System.Nullable<long> int64FieldC;
        private System.Nullable<long> int64FieldD;

        /// <summary>
        /// Constructor for SelroLix_Action_POSDataExEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_POSDataExEventArgs(SelroLix_Action_POSDataEx initAction) {
            // The copy order follows the field order. No setter depends on another property, so
            // reordering these assignments has no effect on the result.
            this.aPOSName = initAction.aPOSName;
            this.aTimeStamp = initAction.aTimeStamp;
            this.aArticle = initAction.aArticle;
            this.aPrice = initAction.aPrice;
            this.aUnits = initAction.aUnits;
            this.aPricePerUnit = initAction.aPricePerUnit;
            this.aLine1 = initAction.aLine1;
            this.aLine2 = initAction.aLine2;
            this.aLine3 = initAction.aLine3;
            this.aLine4 = initAction.aLine4;
            this.aLine5 = initAction.aLine5;
            // The user, action-type and spare-field copies from here on are the only steps that
            // differ from the basic POS data constructor above.
            this.aUserID = initAction.aUserID;
            this.aUsername = initAction.aUsername;
            this.aActiontype = initAction.aActiontype;
            this.aInt32FieldC = initAction.aInt32FieldC;
            this.aInt32FieldD = initAction.aInt32FieldD;
            this.aInt64FieldA = initAction.aInt64FieldA;
            this.aInt64FieldB = initAction.aInt64FieldB;
            this.aInt64FieldC = initAction.aInt64FieldC;
            this.aInt64FieldD = initAction.aInt64FieldD;
            // Same reachability call as in the basic class. It keeps this instance alive until all
            // twenty properties are copied.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_POSDataEx.
        /// </summary>
        private SelroLix_Action_POSDataExEventArgs() { }
        
        /// <summary>
        /// POS name
        /// </summary>
        public String aPOSName
        {
            get {
                return this.posName;
            }
            set {
                this.posName = value;
            }
        }
        
        /// <summary>
        /// Timestamp
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get {
                return this.timeStamp;
            }
            set {
                this.timeStamp = value;
            }
        }
        
        /// <summary>
        /// Article number/Total sum
        /// </summary>
        public String aArticle
        {
            get {
                return this.article;
            }
            set {
                this.article = value;
            }
        }
        
        /// <summary>
        /// Price
        /// </summary>
        public System.Nullable<double> aPrice
        {
            get {
                return this.price;
            }
            set {
                this.price = value;
            }
        }
        
        /// <summary>
        /// Units
        /// </summary>
        public System.Nullable<int> aUnits
        {
            get {
                return this.units;
            }
            set {
                this.units = value;
            }
        }
        
        /// <summary>
        /// Price per unit
        /// </summary>
        public System.Nullable<double> aPricePerUnit
        {
            get {
                return this.pricePerUnit;
            }
            set {
                this.pricePerUnit = value;
            }
        }
        
        /// <summary>
        /// First POS line
        /// </summary>
        public String aLine1
        {
            get {
                return this.line1;
            }
            set {
                this.line1 = value;
            }
        }
        
        /// <summary>
        /// Second POS line
        /// </summary>
        public String aLine2
        {
            get {
                return this.line2;
            }
            set {
                this.line2 = value;
            }
        }
        
        /// <summary>
        /// Third POS line
        /// </summary>
        public String aLine3
        {
            get {
                return this.line3;
            }
            set {
                this.line3 = value;
            }
        }
        
        /// <summary>
        /// Fourth POS line
        /// </summary>
        public String aLine4
        {
            get {
                return this.line4;
            }
            set {
                this.line4 = value;
            }
        }
        
        /// <summary>
        /// Fifth POS line
        /// </summary>
        public String aLine5
        {
            get {
                return this.line5;
            }
            set {
                this.line5 = value;
            }
        }
        
        /// <summary>
        /// UserID
        /// </summary>
        public int aUserID
        {
            get {
                return this.userID;
            }
            set {
                // No range check is made, so zero or negative user IDs are stored as given.
                this.userID = value;
            }
        }
        
        /// <summary>
        /// Username
        /// </summary>
        public String aUsername
        {
            get {
                return this.username;
            }
            set {
                this.username = value;
            }
        }
        
        /// <summary>
        /// Actiontype
        /// </summary>
        public String aActiontype
        {
            get {
                return this.actiontype;
            }
            set {
                // aActiontype is free text, and nothing here matches it against a fixed set of
                // values.
                this.actiontype = value;
            }
        }
        
        /// <summary>
        /// Int32FieldC
        /// </summary>
        public System.Nullable<int> aInt32FieldC
        {
            get {
                return this.int32FieldC;
            }
            set {
                // A null written here reads back as null; the getter does not substitute a default
                // value.
                this.int32FieldC = value;
            }
        }
        
        /// <summary>
        /// Int32FieldD
        /// </summary>
        public System.Nullable<int> aInt32FieldD
        {
            get {
                return this.int32FieldD;
            }
            set {
                this.int32FieldD = value;
            }
        }
        
        /// <summary>
        /// Int64FieldA
        /// </summary>
        public System.Nullable<long> aInt64FieldA
        {
            get {
                return this.int64FieldA;
            }
            set {
                // Writing a 64-bit spare value replaces the copy taken from the action. The action
                // itself is not touched.
                this.int64FieldA = value;
            }
        }
        
        /// <summary>
        /// Int64FieldB
        /// </summary>
        public System.Nullable<long> aInt64FieldB
        {
            get {
                return this.int64FieldB;
            }
            set {
                this.int64FieldB = value;
            }
        }
        
        /// <summary>
        /// Int64FieldC
        /// </summary>
        public System.Nullable<long> aInt64FieldC
        {
            get {
                return this.int64FieldC;
            }
            set {
                this.int64FieldC = value;
            }
        }
        
        /// <summary>
        /// Int64FieldD
        /// </summary>
        public System.Nullable<long> aInt64FieldD
        {
            get {
                return this.int64FieldD;
            }
            set {
                this.int64FieldD = value;
            }
        }}
    
    /// <summary>
    /// POS status
    /// </summary>
    public class SelroLix_Action_POSStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Status events carry only four values: the POS name, the time, the status value and a
        /// details string.
        /// </summary>
        private String posName;
        private DateTimeOffset timeStamp;
        private GngPlcPOSStatus status;
        private String details;

        /// <summary>
        /// Constructor for SelroLix_Action_POSStatusEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_POSStatusEventArgs(SelroLix_Action_POSStatus initAction) {
            // Copies the four status properties from initAction in declaration order. A null
            // initAction throws a NullReferenceException on this first read.
            this.aPOSName = initAction.aPOSName;
            this.aTimeStamp = initAction.aTimeStamp;
            // The status is stored exactly as the source returns it, with no mapping or check.
            this.aStatus = initAction.aStatus;
            this.aDetails = initAction.aDetails;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_POSStatus.
        /// </summary>
        private SelroLix_Action_POSStatusEventArgs() { }
        
        /// <summary>
        /// POS name
        /// </summary>
        public String aPOSName
        {
            get {
                return this.posName;
            }
            set {
                this.posName = value;
            }
        }
        
        /// <summary>
        /// Timestamp
        /// </summary>
        public DateTimeOffset aTimeStamp
        {
            get {
                return this.timeStamp;
            }
            set {
                this.timeStamp = value;
            }
        }
        
        /// <summary>
        /// POS status
        /// </summary>
        public GngPlcPOSStatus aStatus
        {
            get {
                return this.status;
            }
            set {
                // A handler may replace the status through this setter. Later handlers that
                // receive the same object then see the new value.
                this.status = value;
            }
        }
        
        /// <summary>
        /// Detailed information
        /// </summary>
        public String aDetails
        {
            get {
                return this.details;
            }
            set {
                // Details is free text that may be null, and nothing here limits its length.
                this.details = value;
            }
        }}
}
