/*
 * Wraps a plaza transaction action as .NET event arguments. The public constructor copies thirteen
 * properties from the action, one by one, into private fields, and handlers read or overwrite them
 * through plain getters and setters. Most values arrive as strings and are never parsed. jobNo,
 * commonTrxnNo, trxnNo and bojDateTime are nullable, so each of them may be absent.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// This action is used by plazas (toll collection) to send transactions
    /// from the scanner to Gemini or G-Core.
    /// </summary>
    public class SelroLix_Action_PlazaTransactionEventArgs : EventArgs
    {
        /// <summary>
        /// Header and data-type text are kept as strings, and nothing here parses or checks them.
        /// </summary>
        private String headerData;
        private String dataType;
        /// <summary>
        /// Plaza and lane numbers are strings, not ints, so leading zeros or letters survive
        /// unchanged; for example, "007" stays "007" rather than becoming 7.
        /// </summary>
        private String plazaNo;
        private String laneNo;
        /// <summary>
        /// jobNo and trxnNo are int?, while commonTrxnNo is long?. Only commonTrxnNo can hold
        /// values beyond Int32.MaxValue (2147483647).
        /// </summary>
        private System.Nullable<int> jobNo;
        private System.Nullable<long> commonTrxnNo;
        private System.Nullable<int> trxnNo;
        /// <summary>
        /// Unlike the timestamps of the other action events, this DateTimeOffset is nullable, so a
        /// handler must check HasValue before reading it.
        /// </summary>
        private System.Nullable<DateTimeOffset> bojDateTime;
        /// <summary>
        /// operationalDate is a string, not a date type, so its format is whatever the source
        /// sends.
        /// </summary>
        private String operationalDate;
        private String jobType;
        private String laneType;
        private String operationMode;
        private String otherData;

        /// <summary>
        /// Constructor for SelroLix_Action_PlazaTransactionEventArgs
        /// </summary>
        /// <param name="initAction"></param>
        public SelroLix_Action_PlazaTransactionEventArgs(SelroLix_Action_PlazaTransaction initAction) {
            // A null initAction throws a NullReferenceException on this first read, before any
            // field is set.
            this.aHeaderData = initAction.aHeaderData;
            this.aDataType = initAction.aDataType;
            this.aPlazaNo = initAction.aPlazaNo;
            this.aLaneNo = initAction.aLaneNo;
            // The nullable numbers and the timestamp are copied as they are, so null stays null.
            this.aJobNo = initAction.aJobNo;
            this.aCommonTrxnNo = initAction.aCommonTrxnNo;
            this.aTrxnNo = initAction.aTrxnNo;
            this.aBOJDateTime = initAction.aBOJDateTime;
            this.aOperationalDate = initAction.aOperationalDate;
            this.aJobType = initAction.aJobType;
            this.aLaneType = initAction.aLaneType;
            this.aOperationMode = initAction.aOperationMode;
            this.aOtherData = initAction.aOtherData;
            // Keeps the instance reachable until all thirteen copies have finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The private constructor forces construction from a SelroLix_Action_PlazaTransaction.
        /// </summary>
        private SelroLix_Action_PlazaTransactionEventArgs() { }
        
        /// <summary>
        /// aHeaderData property
        /// </summary>
        public String aHeaderData
        {
            get {
                return this.headerData;
            }
            set {
                this.headerData = value;
            }
        }
        
        /// <summary>
        /// aDataType property
        /// </summary>
        public String aDataType
        {
            get {
                return this.dataType;
            }
            set {
                this.dataType = value;
            }
        }
        
        /// <summary>
        /// aPlazaNo property
        /// </summary>
        public String aPlazaNo
        {
            get {
                return this.plazaNo;
            }
            set {
                this.plazaNo = value;
            }
        }
        
        /// <summary>
        /// aLaneNo property
        /// </summary>
        public String aLaneNo
        {
            get {
                return this.laneNo;
            }
            set {
                this.laneNo = value;
            }
        }
        
        /// <summary>
        /// aJobNo property
        /// </summary>
        public System.Nullable<int> aJobNo
        {
            get {
                return this.jobNo;
            }
            set {
                // No range check is made; a handler may write null, zero or a negative job number.
                this.jobNo = value;
            }
        }
        
        /// <summary>
        /// aCommonTrxnNo property
        /// </summary>
        public System.Nullable<long> aCommonTrxnNo
        {
            get {
                return this.commonTrxnNo;
            }
            set {
                // Writing here replaces only this object's copy, and the action keeps its own
                // value.
                this.commonTrxnNo = value;
            }
        }
        
        /// <summary>
        /// aTrxnNo property
        /// </summary>
        public System.Nullable<int> aTrxnNo
        {
            get {
                return this.trxnNo;
            }
            set {
                this.trxnNo = value;
            }
        }
        
        /// <summary>
        /// aBOJDateTime property
        /// </summary>
        public System.Nullable<DateTimeOffset> aBOJDateTime
        {
            get {
                return this.bojDateTime;
            }
            set {
                // Setting null clears the timestamp on this event object alone.
                this.bojDateTime = value;
            }
        }
        
        /// <summary>
        /// aOperationalDate property
        /// </summary>
        public String aOperationalDate
        {
            get {
                return this.operationalDate;
            }
            set {
                this.operationalDate = value;
            }
        }
        
        /// <summary>
        /// aJobType property
        /// </summary>
        public String aJobType
        {
            get {
                return this.jobType;
            }
            set {
                this.jobType = value;
            }
        }
        
        /// <summary>
        /// aLaneType property
        /// </summary>
        public String aLaneType
        {
            get {
                return this.laneType;
            }
            set {
                this.laneType = value;
            }
        }
        
        /// <summary>
        /// aOperationMode property
        /// </summary>
        public String aOperationMode
        {
            get {
                return this.operationMode;
            }
            set {
                this.operationMode = value;
            }
        }
        
        /// <summary>
        /// aOtherData property
        /// </summary>
        public String aOtherData
        {
            get {
                return this.otherData;
            }
            set {
                // aOtherData is stored and returned unchanged, with no length limit or parsing.
                this.otherData = value;
            }
        }}}
