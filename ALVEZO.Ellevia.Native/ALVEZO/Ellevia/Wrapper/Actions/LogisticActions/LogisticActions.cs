/*
 * Defines the Logistic group of Ellevia action records as six ElleviaAction subclasses. Four cover
 * barcode reads: plain, with position data, by identifier, and against an order line. The other
 * two cover plate-number recognitions and plaza transactions. Each constructor passes the base
 * class a fixed action code, the matching name string, 15u and the group name "Logistic". It then
 * copies its arguments into private fields in parameter order inside a try block and sets a flag
 * last; if the block exits early, the finally block calls base.Dispose(true) before the exception
 * propagates. Properties are plain get/set pairs, and outside the order-ID class most values are
 * strings or nullable so absent data stays null.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ALVEZO.Ellevia.Wrapper.Actions.LogisticActions
{
    /// <summary>
    /// One barcode read: the raw barcode text, an optional Int64 hash, the scanner, the area as
    /// both an Int64? ID and a name, the channel, a time stamp, and three optional strings linking
    /// it to an order, shipment and item. m_Channel is the only value field declared without ?.
    /// </summary>
    public class SelroLix_Action_LogBarcodeData : ElleviaAction
    {
        private string m_Barcode;
        /// <summary>
        /// Taken as given rather than computed from m_Barcode. Nothing keeps the two consistent if
        /// one property is later changed on its own.
        /// </summary>
        private Int64? m_Hash;
        private string m_Scanner;
        /// <summary>
        /// The area is kept in two ways, m_AreaID and m_AreaName, with no check that both name the
        /// same area.
        /// </summary>
        private Int64? m_AreaID;
        private string m_AreaName;
        private ElleviaMediaChannelID m_Channel;
        private DateTimeOffset? m_TimeStamp;
        private string m_Order;
        private string m_Shipment;
        private string m_Item;

        public string aBarcode
        {
            get
            {
                return m_Barcode;
            }
            set
            {
                m_Barcode = value;
            }
        }
        public Int64? aHash
        {
            get
            {
                return m_Hash;
            }
            set
            {
                m_Hash = value;
            }
        }
        public string aScanner
        {
            get
            {
                return m_Scanner;
            }
            set
            {
                m_Scanner = value;
            }
        }
        public Int64? aAreaID
        {
            get
            {
                return m_AreaID;
            }
            set
            {
                m_AreaID = value;
            }
        }
        public string aAreaName
        {
            get
            {
                return m_AreaName;
            }
            set
            {
                m_AreaName = value;
            }
        }
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return m_Channel;
            }
            set
            {
                m_Channel = value;
            }
        }
        public DateTimeOffset? aTimeStamp
        {
            get
            {
                return m_TimeStamp;
            }
            set
            {
                m_TimeStamp = value;
            }
        }
        public string aOrder
        {
            get
            {
                return m_Order;
            }
            set
            {
                m_Order = value;
            }
        }
        public string aShipment
        {
            get
            {
                return m_Shipment;
            }
            set
            {
                m_Shipment = value;
            }
        }
        public string aItem
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }

        /// <summary>
        /// Ten positional parameters; initOrder, initShipment and initItem are adjacent strings.
        /// Swapping them at a call site compiles and stores the values in the wrong fields.
        /// </summary>
        public SelroLix_Action_LogBarcodeData(string initBarcode, Int64? initHash, string initScanner, Int64? initAreaID, string initAreaName, ElleviaMediaChannelID initChannel, DateTimeOffset? initTimeStamp, string initOrder, string initShipment, string initItem)
            : base(SelroLixActionCode.ac_LogBarcodeData, "LogBarcodeData", 15u, "Logistic")
        {
            bool fSuppressFinalize = false;
            try {
                m_Barcode = initBarcode;
                m_Hash = initHash;
                m_Scanner = initScanner;
                m_AreaID = initAreaID;
                m_AreaName = initAreaName;
                m_Channel = initChannel;
                m_TimeStamp = initTimeStamp;
                m_Order = initOrder;
                m_Shipment = initShipment;
                m_Item = initItem;
                // Set only after all ten assignments, so any assignment added for a new field must
                // go above this line to stay covered by the cleanup.
                fSuppressFinalize = true;
            }
            finally {
                // Exception path only: the base disposal runs and the half-built object is never
                // returned.
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Extends the barcode read of SelroLix_Action_LogBarcodeData with an optional position (X, Y
    /// and Z as double?) and LPS values (tag, status, cell, area and user parameter). These sit
    /// between the time stamp and the order fields. The class does not inherit from
    /// SelroLix_Action_LogBarcodeData, so the shared fields are declared again and must be kept in
    /// step by hand.
    /// </summary>
    public class SelroLix_Action_LogBarcodeDataLPS : ElleviaAction
    {
        private string m_Barcode;
        private Int64? m_Hash;
        private string m_Scanner;
        private Int64? m_AreaID;
        private string m_AreaName;
        private ElleviaMediaChannelID m_Channel;
        private DateTimeOffset? m_TimeStamp;
        /// <summary>
        /// Each coordinate is nullable on its own, so a record may hold X and Y with Z null.
        /// Nothing here requires all three together.
        /// </summary>
        private double? m_X;
        private double? m_Y;
        private double? m_Z;
        private int? m_LpsTagID;
        private ElleviaPlcLpsStatus? m_LpsStatus;
        private int? m_LpsCellID;
        /// <summary>
        /// An int? kept separately from the Int64? m_AreaID above. The two are stored independently
        /// and may hold different values.
        /// </summary>
        private int? m_LpsAreaID;
        private int? m_UserParam;
        private string m_Order;
        private string m_Shipment;
        private string m_Item;

        public string aBarcode
        {
            get
            {
                return m_Barcode;
            }
            set
            {
                m_Barcode = value;
            }
        }
        public Int64? aHash
        {
            get
            {
                return m_Hash;
            }
            set
            {
                m_Hash = value;
            }
        }
        public string aScanner
        {
            get
            {
                return m_Scanner;
            }
            set
            {
                m_Scanner = value;
            }
        }
        public Int64? aAreaID
        {
            get
            {
                return m_AreaID;
            }
            set
            {
                m_AreaID = value;
            }
        }
        public string aAreaName
        {
            get
            {
                return m_AreaName;
            }
            set
            {
                m_AreaName = value;
            }
        }
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return m_Channel;
            }
            set
            {
                m_Channel = value;
            }
        }
        public DateTimeOffset? aTimeStamp
        {
            get
            {
                return m_TimeStamp;
            }
            set
            {
                m_TimeStamp = value;
            }
        }
        public double? aX
        {
            get
            {
                return m_X;
            }
            set
            {
                m_X = value;
            }
        }
        public double? aY
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }
        public double? aZ
        {
            get
            {
                return m_Z;
            }
            set
            {
                m_Z = value;
            }
        }
        public int? aLpsTagID
        {
            get
            {
                return m_LpsTagID;
            }
            set
            {
                m_LpsTagID = value;
            }
        }
        public ElleviaPlcLpsStatus? aLpsStatus
        {
            get
            {
                return m_LpsStatus;
            }
            set
            {
                m_LpsStatus = value;
            }
        }
        public int? aLpsCellID
        {
            get
            {
                return m_LpsCellID;
            }
            set
            {
                m_LpsCellID = value;
            }
        }
        public int? aLpsAreaID
        {
            get
            {
                return m_LpsAreaID;
            }
            set
            {
                m_LpsAreaID = value;
            }
        }
        public int? aUserParam
        {
            get
            {
                return m_UserParam;
            }
            set
            {
                m_UserParam = value;
            }
        }
        public string aOrder
        {
            get
            {
                return m_Order;
            }
            set
            {
                m_Order = value;
            }
        }
        public string aShipment
        {
            get
            {
                return m_Shipment;
            }
            set
            {
                m_Shipment = value;
            }
        }
        public string aItem
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }

        /// <summary>
        /// Eighteen positional parameters in this order: the common barcode fields, then
        /// initX/initY/initZ, then the LPS values, then initOrder/initShipment/initItem. The three
        /// doubles share one type and four of the LPS values share int?, so a swapped pair is not
        /// caught by the compiler.
        /// </summary>
        public SelroLix_Action_LogBarcodeDataLPS(string initBarcode, Int64? initHash, string initScanner, Int64? initAreaID, string initAreaName, ElleviaMediaChannelID initChannel, DateTimeOffset? initTimeStamp, double? initX, double? initY, double? initZ, int? initLpsTagID, ElleviaPlcLpsStatus? initLpsStatus, int? initLpsCellID, int? initLpsAreaID, int? initUserParam, string initOrder, string initShipment, string initItem)
            : base(SelroLixActionCode.ac_LogBarcodeDataLPS, "LogBarcodeDataLPS", 15u, "Logistic")
        {
            bool fSuppressFinalize = false;
            try {
                m_Barcode = initBarcode;
                m_Hash = initHash;
                m_Scanner = initScanner;
                m_AreaID = initAreaID;
                m_AreaName = initAreaName;
                m_Channel = initChannel;
                m_TimeStamp = initTimeStamp;
                m_X = initX;
                m_Y = initY;
                m_Z = initZ;
                m_LpsTagID = initLpsTagID;
                m_LpsStatus = initLpsStatus;
                m_LpsCellID = initLpsCellID;
                m_LpsAreaID = initLpsAreaID;
                m_UserParam = initUserParam;
                m_Order = initOrder;
                m_Shipment = initShipment;
                m_Item = initItem;
                fSuppressFinalize = true;
            }
            finally {
                // Same exception-only cleanup as the other constructors. The flag is set as the
                // last statement of the try block, after all eighteen assignments.
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// A barcode read reported by identifier rather than raw barcode text: m_ID, a second m_ID2 and
    /// a free-text m_Type. It also carries the hash, scanner, area, channel, time stamp and
    /// order/shipment/item fields of SelroLix_Action_LogBarcodeData.
    /// </summary>
    public class SelroLix_Action_LogBarcodeID : ElleviaAction
    {
        /// <summary>
        /// A string rather than an integer, so leading zeros or letters are kept exactly as given.
        /// </summary>
        private string m_ID;
        private Int64? m_Hash;
        private string m_ID2;
        private string m_Type;
        private string m_Scanner;
        private Int64? m_AreaID;
        private string m_AreaName;
        private ElleviaMediaChannelID m_Channel;
        private DateTimeOffset? m_TimeStamp;
        private string m_Order;
        private string m_Shipment;
        private string m_Item;

        public string aID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public Int64? aHash
        {
            get
            {
                return m_Hash;
            }
            set
            {
                m_Hash = value;
            }
        }
        public string aID2
        {
            get
            {
                return m_ID2;
            }
            set
            {
                m_ID2 = value;
            }
        }
        public string aType
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
        public string aScanner
        {
            get
            {
                return m_Scanner;
            }
            set
            {
                m_Scanner = value;
            }
        }
        public Int64? aAreaID
        {
            get
            {
                return m_AreaID;
            }
            set
            {
                m_AreaID = value;
            }
        }
        public string aAreaName
        {
            get
            {
                return m_AreaName;
            }
            set
            {
                m_AreaName = value;
            }
        }
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return m_Channel;
            }
            set
            {
                m_Channel = value;
            }
        }
        public DateTimeOffset? aTimeStamp
        {
            get
            {
                return m_TimeStamp;
            }
            set
            {
                m_TimeStamp = value;
            }
        }
        public string aOrder
        {
            get
            {
                return m_Order;
            }
            set
            {
                m_Order = value;
            }
        }
        public string aShipment
        {
            get
            {
                return m_Shipment;
            }
            set
            {
                m_Shipment = value;
            }
        }
        public string aItem
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }

        /// <summary>
        /// initID2, initType and initScanner are adjacent strings, so their order at the call site
        /// goes unchecked. The base call tags this class as ac_LogBarcodeID with the name
        /// "LogBarcodeID".
        /// </summary>
        public SelroLix_Action_LogBarcodeID(string initID, Int64? initHash, string initID2, string initType, string initScanner, Int64? initAreaID, string initAreaName, ElleviaMediaChannelID initChannel, DateTimeOffset? initTimeStamp, string initOrder, string initShipment, string initItem)
            : base(SelroLixActionCode.ac_LogBarcodeID, "LogBarcodeID", 15u, "Logistic")
        {
            bool fSuppressFinalize = false;
            try {
                m_ID = initID;
                m_Hash = initHash;
                m_ID2 = initID2;
                m_Type = initType;
                m_Scanner = initScanner;
                m_AreaID = initAreaID;
                m_AreaName = initAreaName;
                m_Channel = initChannel;
                m_TimeStamp = initTimeStamp;
                m_Order = initOrder;
                m_Shipment = initShipment;
                m_Item = initItem;
                // Last statement of the try block; the finally block below disposes only while
                // this is still false.
                fSuppressFinalize = true;
            }
            finally {
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Records a scan against an order line with two quantities. Unlike the other logistic classes,
    /// every value field here is non-nullable, so a quantity of 0, an AreaID of 0 or a default time
    /// stamp is stored as a real value and cannot mean absent.
    /// </summary>
    public class SelroLix_Action_LogBarcodeOrderID : ElleviaAction
    {
        private string m_Scanner;
        private string m_Area;
        private string m_Order;
        private string m_Item;
        /// <summary>
        /// m_ItemOrderQty and m_ActualItemQty are kept side by side and never compared. For
        /// example, 5 ordered and 3 actual are stored as 5 and 3, and no shortfall is computed or
        /// flagged here.
        /// </summary>
        private int m_ItemOrderQty;
        private int m_ActualItemQty;
        /// <summary>
        /// Non-nullable, so if the caller passes default the stored value is
        /// DateTimeOffset.MinValue rather than null.
        /// </summary>
        private DateTimeOffset m_TimeStamp;
        /// <summary>
        /// m_Area (a string) and m_AreaID (an Int64) are stored separately. This class names its
        /// area-name field Area, not AreaName as the other barcode classes do.
        /// </summary>
        private Int64 m_AreaID;
        private ElleviaMediaChannelID m_Channel;

        public string aScanner
        {
            get
            {
                return m_Scanner;
            }
            set
            {
                m_Scanner = value;
            }
        }
        public string aArea
        {
            get
            {
                return m_Area;
            }
            set
            {
                m_Area = value;
            }
        }
        public string aOrder
        {
            get
            {
                return m_Order;
            }
            set
            {
                m_Order = value;
            }
        }
        public string aItem
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }
        public int aItemOrderQty
        {
            get
            {
                return m_ItemOrderQty;
            }
            set
            {
                m_ItemOrderQty = value;
            }
        }
        public int aActualItemQty
        {
            get
            {
                return m_ActualItemQty;
            }
            set
            {
                m_ActualItemQty = value;
            }
        }
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return m_TimeStamp;
            }
            set
            {
                m_TimeStamp = value;
            }
        }
        public Int64 aAreaID
        {
            get
            {
                return m_AreaID;
            }
            set
            {
                m_AreaID = value;
            }
        }
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return m_Channel;
            }
            set
            {
                m_Channel = value;
            }
        }

        /// <summary>
        /// The parameter order differs from the other barcode classes: scanner, area and order come
        /// first, and the channel is last. Code that builds several of these actions cannot share
        /// one argument list.
        /// </summary>
        public SelroLix_Action_LogBarcodeOrderID(string initScanner, string initArea, string initOrder, string initItem, int initItemOrderQty, int initActualItemQty, DateTimeOffset initTimeStamp, Int64 initAreaID, ElleviaMediaChannelID initChannel)
            : base(SelroLixActionCode.ac_LogBarcodeOrderID, "LogBarcodeOrderID", 15u, "Logistic")
        {
            bool fSuppressFinalize = false;
            try {
                m_Scanner = initScanner;
                m_Area = initArea;
                m_Order = initOrder;
                m_Item = initItem;
                m_ItemOrderQty = initItemOrderQty;
                m_ActualItemQty = initActualItemQty;
                m_TimeStamp = initTimeStamp;
                m_AreaID = initAreaID;
                m_Channel = initChannel;
                fSuppressFinalize = true;
            }
            finally {
                // Runs base.Dispose(true) only when the try block was left before its final flag
                // assignment.
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Plate-number result: the plate text with an optional Int64 hash, a country string, the
    /// channel, an optional time stamp, an optional ElleviaPlcNPRRestriction and a category string.
    /// </summary>
    public class SelroLix_Action_LogNPRRecognition : ElleviaAction
    {
        private string m_PlateNo;
        private Int64? m_Hash;
        private string m_Country;
        private ElleviaMediaChannelID m_Channel;
        private DateTimeOffset? m_TimeStamp;
        /// <summary>
        /// Nullable enum: null means no restriction was supplied, which is kept distinct from
        /// default(ElleviaPlcNPRRestriction), the value 0.
        /// </summary>
        private ElleviaPlcNPRRestriction? m_Restriction;
        private string m_Category;

        public string aPlateNo
        {
            get
            {
                return m_PlateNo;
            }
            set
            {
                m_PlateNo = value;
            }
        }
        public Int64? aHash
        {
            get
            {
                return m_Hash;
            }
            set
            {
                m_Hash = value;
            }
        }
        public string aCountry
        {
            get
            {
                return m_Country;
            }
            set
            {
                m_Country = value;
            }
        }
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return m_Channel;
            }
            set
            {
                m_Channel = value;
            }
        }
        public DateTimeOffset? aTimeStamp
        {
            get
            {
                return m_TimeStamp;
            }
            set
            {
                m_TimeStamp = value;
            }
        }
        public ElleviaPlcNPRRestriction? aRestriction
        {
            get
            {
                return m_Restriction;
            }
            set
            {
                m_Restriction = value;
            }
        }
        public string aCategory
        {
            get
            {
                return m_Category;
            }
            set
            {
                m_Category = value;
            }
        }

        /// <summary>
        /// Seven positional parameters with the same try/finally pattern. initPlateNo and
        /// initCountry are strings separated by initHash, so swapping them alone would not compile,
        /// but initCategory takes any string.
        /// </summary>
        public SelroLix_Action_LogNPRRecognition(string initPlateNo, Int64? initHash, string initCountry, ElleviaMediaChannelID initChannel, DateTimeOffset? initTimeStamp, ElleviaPlcNPRRestriction? initRestriction, string initCategory)
            : base(SelroLixActionCode.ac_LogNPRRecognition, "LogNPRRecognition", 15u, "Logistic")
        {
            bool fSuppressFinalize = false;
            try {
                m_PlateNo = initPlateNo;
                m_Hash = initHash;
                m_Country = initCountry;
                m_Channel = initChannel;
                m_TimeStamp = initTimeStamp;
                m_Restriction = initRestriction;
                m_Category = initCategory;
                fSuppressFinalize = true;
            }
            finally {
                // Base disposal on the exception path only; a completed constructor leaves the
                // object undisposed.
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
    /// <summary>
    /// A plaza transaction split into header data, a data type, plaza and lane numbers held as
    /// strings, three numeric counters, a nullable DateTimeOffset, several type and mode strings,
    /// and a catch-all m_OtherData string.
    /// </summary>
    public class SelroLix_Action_PlazaTransaction : ElleviaAction
    {
        private string m_HeaderData;
        private string m_DataType;
        /// <summary>
        /// Plaza and lane numbers are strings, so leading zeros or non-digit characters pass
        /// through unchanged; no parsing happens here.
        /// </summary>
        private string m_PlazaNo;
        private string m_LaneNo;
        private Int32? m_JobNo;
        /// <summary>
        /// m_CommonTrxnNo is Int64? while m_JobNo and m_TrxnNo are Int32?, so only the common
        /// number can exceed 2,147,483,647.
        /// </summary>
        private Int64? m_CommonTrxnNo;
        private Int32? m_TrxnNo;
        private DateTimeOffset? m_BOJDateTime;
        /// <summary>
        /// A string kept apart from the typed m_BOJDateTime. The code neither parses it nor checks
        /// it against that time stamp.
        /// </summary>
        private string m_OperationalDate;
        private string m_JobType;
        private string m_LaneType;
        private string m_OperationMode;
        private string m_OtherData;

        public string aHeaderData
        {
            get
            {
                return m_HeaderData;
            }
            set
            {
                m_HeaderData = value;
            }
        }
        public string aDataType
        {
            get
            {
                return m_DataType;
            }
            set
            {
                m_DataType = value;
            }
        }
        public string aPlazaNo
        {
            get
            {
                return m_PlazaNo;
            }
            set
            {
                m_PlazaNo = value;
            }
        }
        public string aLaneNo
        {
            get
            {
                return m_LaneNo;
            }
            set
            {
                m_LaneNo = value;
            }
        }
        public Int32? aJobNo
        {
            get
            {
                return m_JobNo;
            }
            set
            {
                m_JobNo = value;
            }
        }
        public Int64? aCommonTrxnNo
        {
            get
            {
                return m_CommonTrxnNo;
            }
            set
            {
                m_CommonTrxnNo = value;
            }
        }
        public Int32? aTrxnNo
        {
            get
            {
                return m_TrxnNo;
            }
            set
            {
                m_TrxnNo = value;
            }
        }
        public DateTimeOffset? aBOJDateTime
        {
            get
            {
                return m_BOJDateTime;
            }
            set
            {
                m_BOJDateTime = value;
            }
        }
        public string aOperationalDate
        {
            get
            {
                return m_OperationalDate;
            }
            set
            {
                m_OperationalDate = value;
            }
        }
        public string aJobType
        {
            get
            {
                return m_JobType;
            }
            set
            {
                m_JobType = value;
            }
        }
        public string aLaneType
        {
            get
            {
                return m_LaneType;
            }
            set
            {
                m_LaneType = value;
            }
        }
        public string aOperationMode
        {
            get
            {
                return m_OperationMode;
            }
            set
            {
                m_OperationMode = value;
            }
        }
        public string aOtherData
        {
            get
            {
                return m_OtherData;
            }
            set
            {
                m_OtherData = value;
            }
        }

        /// <summary>
        /// Thirteen positional parameters. initJobNo, initCommonTrxnNo and initTrxnNo sit together,
        /// and an int argument converts implicitly to any of the three, so a swapped counter is not
        /// caught by the compiler.
        /// </summary>
        public SelroLix_Action_PlazaTransaction(string initHeaderData, string initDataType, string initPlazaNo, string initLaneNo, Int32? initJobNo, Int64? initCommonTrxnNo, Int32? initTrxnNo, DateTimeOffset? initBOJDateTime, string initOperationalDate, string initJobType, string initLaneType, string initOperationMode, string initOtherData)
            : base(SelroLixActionCode.ac_PlazaTransaction, "PlazaTransaction", 15u, "Logistic")
        {
            bool fSuppressFinalize = false;
            try {
                m_HeaderData = initHeaderData;
                m_DataType = initDataType;
                m_PlazaNo = initPlazaNo;
                m_LaneNo = initLaneNo;
                m_JobNo = initJobNo;
                m_CommonTrxnNo = initCommonTrxnNo;
                m_TrxnNo = initTrxnNo;
                m_BOJDateTime = initBOJDateTime;
                m_OperationalDate = initOperationalDate;
                m_JobType = initJobType;
                m_LaneType = initLaneType;
                m_OperationMode = initOperationMode;
                m_OtherData = initOtherData;
                // Set after all thirteen assignments; anything added to this constructor's try
                // block belongs above this line.
                fSuppressFinalize = true;
            }
            finally {
                // Only on the exception path does the base class dispose, after which the
                // exception continues and no object reaches the caller.
                if (fSuppressFinalize == false) base.Dispose(true);
            }
        }
    }
}
