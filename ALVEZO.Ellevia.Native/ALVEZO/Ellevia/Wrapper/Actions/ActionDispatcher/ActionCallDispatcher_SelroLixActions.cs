/*
 * Defines event-argument classes, each built from one SelroLix action object: the public
 * constructor reads the action's matching properties once and stores each through the class's own
 * setter into a private backing field. After construction the arguments keep no link to the
 * action, so reassigning a property on the action later leaves these values as they were, though
 * nothing here duplicates objects that those values refer to. The classes cover ATM raw data and
 * transactions, auto-backup capacity monitoring, and auto-backup file and operation progress, with
 * the backup classes repeating largely the same member set. Every class also has a private
 * parameterless constructor and ends its public constructor with GC.KeepAlive on itself.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  using System;
  using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
  using ALVEZO.Ellevia.Wrapper.Actions.ATMActions;
  using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

  #region SelroLixActions

	/// <summary>
	/// Copies the fields of a SelroLix_Action_ActivateExternalProcess action into a standalone object,
	/// so event handlers can read them without holding the action itself.
	/// </summary>
	public class SelroLix_Action_ActivateExternalProcessEventArgs : System.EventArgs
	{
      /// <summary>
      /// Holds whatever ElleviaMediaChannelID the action carried; the constructor stores it without
      /// any check.
      /// </summary>
      private ElleviaMediaChannelID m_aChannel;  // "aChannel"
      private System.DateTimeOffset m_aTimeStamp;  // "aTimeStamp"
      private ElleviaVideoSensorKind m_aExternalSystem;  // "aExternalSystem"
      /// <summary>
      /// Reads aChannel, aTimeStamp and aExternalSystem from the action exactly once. The
      /// assignments go through the public setters, which only store the value, so their order has
      /// no effect on the result.
      /// </summary>
      public SelroLix_Action_ActivateExternalProcessEventArgs(SelroLix_Action_ActivateExternalProcess initAction)
      {
        aChannel = initAction.aChannel;
        aTimeStamp = initAction.aTimeStamp;
        aExternalSystem = initAction.aExternalSystem;
        // GC.KeepAlive(this) keeps the new instance reachable at least up to this call; it reads
        // and changes no field, so every value is already stored when it runs.
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so code outside the class can only create these arguments from an action; an
      /// instance made here would hold only default field values.
      /// </summary>
      private SelroLix_Action_ActivateExternalProcessEventArgs() {}
      public ElleviaMediaChannelID aChannel
      {
        get  { return m_aChannel;  }
        set  { m_aChannel = value; }
      }
      /// <summary>
      /// A DateTimeOffset keeps its offset, but equality and ordering compare the instant, so 10:00
      /// at +02:00 equals 08:00 at +00:00 even though the two print differently.
      /// </summary>
      public System.DateTimeOffset aTimeStamp
      {
        get  { return m_aTimeStamp;  }
        set  { m_aTimeStamp = value; }
      }
      /// <summary>
      /// Typed as ElleviaVideoSensorKind and copied as the action gave it; nothing here maps or
      /// checks the value.
      /// </summary>
      public ElleviaVideoSensorKind aExternalSystem
      {
        get  { return m_aExternalSystem;  }
        set  { m_aExternalSystem = value; }
      }
	}
	/// <summary>
	/// Holds the ATM name, timestamp and data string copied from a SelroLix_Action_ATMRawAnswer
	/// action. It has the same shape as the raw-data arguments below, but the two types are not
	/// interchangeable.
	/// </summary>
	public class SelroLix_Action_ATMRawAnswerEventArgs : System.EventArgs
	{
      /// <summary>
      /// Null or empty strings from the action pass through unchanged; the constructor checks
      /// neither aATMName nor aATMData.
      /// </summary>
      private String m_aATMName;  // "aATMName"
      private System.DateTimeOffset m_aTimeStamp;  // "aTimeStamp"
      private String m_aATMData;  // "aATMData"
      /// <summary>
      /// Takes three values from a SelroLix_Action_ATMRawAnswer. The strings keep the references
      /// read from the action, and because .NET strings are immutable their text can't change
      /// afterwards.
      /// </summary>
      public SelroLix_Action_ATMRawAnswerEventArgs(SelroLix_Action_ATMRawAnswer initAction)
      {
        aATMName = initAction.aATMName;
        aTimeStamp = initAction.aTimeStamp;
        aATMData = initAction.aATMData;
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so a SelroLix_Action_ATMRawAnswer is the only way to build these arguments from
      /// outside the class.
      /// </summary>
      private SelroLix_Action_ATMRawAnswerEventArgs() {}
      public String aATMName
      {
        get  { return m_aATMName;  }
        set  { m_aATMName = value; }
      }
      /// <summary>
      /// Not nullable, so an absent time can't be expressed here; the value is whatever the action
      /// supplied until a handler calls the setter.
      /// </summary>
      public System.DateTimeOffset aTimeStamp
      {
        get  { return m_aTimeStamp;  }
        set  { m_aTimeStamp = value; }
      }
      /// <summary>
      /// The setter is public, so one handler can replace the data string that later handlers of
      /// the same event instance then read.
      /// </summary>
      public String aATMData
      {
        get  { return m_aATMData;  }
        set  { m_aATMData = value; }
      }
	}
	/// <summary>
	/// Holds the ATM name, timestamp and data string copied from a SelroLix_Action_ATMRawData action.
	/// </summary>
	public class SelroLix_Action_ATMRawDataEventArgs : System.EventArgs
	{
      /// <summary>
      /// Like its counterpart in the raw-answer arguments, this field is assigned once in the
      /// constructor and then only through the public setter.
      /// </summary>
      private String m_aATMName;  // "aATMName"
      private System.DateTimeOffset m_aTimeStamp;  // "aTimeStamp"
      private String m_aATMData;  // "aATMData"
      /// <summary>
      /// Takes the same three members as the raw-answer arguments, but only from a
      /// SelroLix_Action_ATMRawData; code that handles both kinds must read them separately.
      /// </summary>
      public SelroLix_Action_ATMRawDataEventArgs(SelroLix_Action_ATMRawData initAction)
      {
        aATMName = initAction.aATMName;
        aTimeStamp = initAction.aTimeStamp;
        aATMData = initAction.aATMData;
        // Runs after all three values are stored, so the object is complete by the time this call
        // is reached.
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so outside code can't create an empty raw-data argument whose strings would still
      /// be null.
      /// </summary>
      private SelroLix_Action_ATMRawDataEventArgs() {}
      public String aATMName
      {
        get  { return m_aATMName;  }
        set  { m_aATMName = value; }
      }
      public System.DateTimeOffset aTimeStamp
      {
        get  { return m_aTimeStamp;  }
        set  { m_aTimeStamp = value; }
      }
      /// <summary>
      /// Stored exactly as read; no trimming, decoding or length limit is applied to the data
      /// string.
      /// </summary>
      public String aATMData
      {
        get  { return m_aATMData;  }
        set  { m_aATMData = value; }
      }
	}
	/// <summary>
	/// Copies a SelroLix_Action_ATMTransaction action. Most numeric fields are nullable, so a handler
	/// can tell a missing value from a zero.
	/// </summary>
	public class SelroLix_Action_ATMTransactionEventArgs : System.EventArgs
	{
      private String m_aATMName;  // "aATMName"
      /// <summary>
      /// Plain bool with no null state, unlike most numeric members of this class; it defaults to
      /// false only in an instance built by the private constructor.
      /// </summary>
      private bool m_aNewTransaction;  // "aNewTransaction"
      /// <summary>
      /// Non-nullable int, so a zero here can't be told apart from a value the action didn't set.
      /// </summary>
      private int m_aPhotostep;  // "aPhotostep"
      /// <summary>
      /// Nullable: HasValue is false when the action supplied no ATM number, which a handler must
      /// test before reading Value, since Value throws InvalidOperationException when empty.
      /// </summary>
      private System.Nullable<int> m_aATMNo;  // "aATMNo"
      /// <summary>
      /// As a long, the account number carries no leading zeros, so 00123 and 123 are the same
      /// stored value.
      /// </summary>
      private Nullable<long> m_aAccount;  // "aAccount"
      private Nullable<long> m_aBancCode;  // "aBancCode"
      /// <summary>
      /// Kept as a string, so a card number such as 0042 keeps its leading zeros here, unlike the
      /// numeric account and bank code.
      /// </summary>
      private String m_aCardNo;  // "aCardNo"
      private Nullable<long> m_aTAN1;  // "aTAN1"
      private Nullable<long> m_aTAN2;  // "aTAN2"
      /// <summary>
      /// Both timestamps are nullable and copied independently; no check links them, so either,
      /// both or neither may be present.
      /// </summary>
      private System.Nullable<System.DateTimeOffset> m_aTimeStamp1;  // "aTimeStamp1"
      private System.Nullable<System.DateTimeOffset> m_aTimeStamp2;  // "aTimeStamp2"
      /// <summary>
      /// A double holds binary fractions, so an amount such as 19.99 is stored as the nearest
      /// double, not as an exact decimal.
      /// </summary>
      private double? m_aAmount;  // "aAmount"
      /// <summary>
      /// The currency is a separate string; nothing here ties it to aAmount or checks its format.
      /// </summary>
      private String m_aCurrency;  // "aCurrency"
      /// <summary>
      /// Copies all thirteen members from the action once. Nullable values are copied with their
      /// empty state, so a missing amount stays null instead of turning into 0.
      /// </summary>
      public SelroLix_Action_ATMTransactionEventArgs(SelroLix_Action_ATMTransaction initAction)
      {
        aATMName = initAction.aATMName;
        aNewTransaction = initAction.aNewTransaction;
        aPhotostep = initAction.aPhotostep;
        aATMNo = initAction.aATMNo;
        aAccount = initAction.aAccount;
        aBancCode = initAction.aBancCode;
        aCardNo = initAction.aCardNo;
        aTAN1 = initAction.aTAN1;
        aTAN2 = initAction.aTAN2;
        aTimeStamp1 = initAction.aTimeStamp1;
        aTimeStamp2 = initAction.aTimeStamp2;
        aAmount = initAction.aAmount;
        aCurrency = initAction.aCurrency;
        // Called only after the last member, aCurrency, has been stored.
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so every instance made from outside the class starts from a
      /// SelroLix_Action_ATMTransaction.
      /// </summary>
      private SelroLix_Action_ATMTransactionEventArgs() {}
      public String aATMName
      {
        get  { return m_aATMName;  }
        set  { m_aATMName = value; }
      }
      public bool aNewTransaction
      {
        // MarshalAs UnmanagedType.U1 declares that this bool is marshaled as a one-byte value,
        // with zero for false and nonzero for true, when it crosses to unmanaged code.
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get  { return m_aNewTransaction;  }
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        set  { m_aNewTransaction = value; }
      }
      /// <summary>
      /// Read and written as a plain int; no range check is made, so negative values pass through
      /// as given.
      /// </summary>
      public int aPhotostep
      {
        get  { return m_aPhotostep;  }
        set  { m_aPhotostep = value; }
      }
      /// <summary>
      /// A handler can compare HasValue to tell a missing ATM number from an ATM number of zero.
      /// </summary>
      public System.Nullable<int> aATMNo
      {
        get  { return m_aATMNo;  }
        set  { m_aATMNo = value; }
      }
      public Nullable<long> aAccount
      {
        get  { return m_aAccount;  }
        set  { m_aAccount = value; }
      }
      public Nullable<long> aBancCode
      {
        get  { return m_aBancCode;  }
        set  { m_aBancCode = value; }
      }
      public String aCardNo
      {
        get  { return m_aCardNo;  }
        set  { m_aCardNo = value; }
      }
      /// <summary>
      /// Both TAN values are independent nullable longs; one may be set while the other is null.
      /// </summary>
      public Nullable<long> aTAN1
      {
        get  { return m_aTAN1;  }
        set  { m_aTAN1 = value; }
      }
      public Nullable<long> aTAN2
      {
        get  { return m_aTAN2;  }
        set  { m_aTAN2 = value; }
      }
      public System.Nullable<System.DateTimeOffset> aTimeStamp1
      {
        get  { return m_aTimeStamp1;  }
        set  { m_aTimeStamp1 = value; }
      }
      public System.Nullable<System.DateTimeOffset> aTimeStamp2
      {
        get  { return m_aTimeStamp2;  }
        set  { m_aTimeStamp2 = value; }
      }
      /// <summary>
      /// Compare amounts with a tolerance: 0.1 + 0.2 as doubles is not exactly equal to 0.3.
      /// </summary>
      public double? aAmount
      {
        get  { return m_aAmount;  }
        set  { m_aAmount = value; }
      }
      public String aCurrency
      {
        get  { return m_aCurrency;  }
        set  { m_aCurrency = value; }
      }
	}
	/// <summary>
	/// Copies a SelroLix_Action_ATMTransactionEx action. Unlike the non-Ex arguments, the timestamp
	/// here is nullable.
	/// </summary>
	public class SelroLix_Action_ATMTransactionExEventArgs : System.EventArgs
	{
      private String m_aATMName;  // "aATMName"
      /// <summary>
      /// Nullable int, so an ATM number of zero and a missing one stay distinct.
      /// </summary>
      private System.Nullable<int> m_aATMNo;  // "aATMNo"
      private String m_aATMAction;  // "aATMAction"
      private String m_aLocation;  // "aLocation"
      /// <summary>
      /// Nullable here, while the basic transaction arguments use two separate nullable timestamps
      /// instead of one.
      /// </summary>
      private System.Nullable<System.DateTimeOffset> m_aTimeStamp;  // "aTimeStamp"
      private String m_aCurrency;  // "aCurrency"
      private String m_aBankName;  // "aBankName"
      /// <summary>
      /// Bank code as a nullable long; as a number it holds no leading zeros and no letters.
      /// </summary>
      private Nullable<long> m_aBankCode;  // "aBankCode"
      /// <summary>
      /// Stored as a nullable long, unlike the string card number in
      /// SelroLix_Action_ATMTransactionEventArgs.
      /// </summary>
      private Nullable<long> m_aCardNo;  // "aCardNo"
      /// <summary>
      /// A nullable record number; the constructor copies it as given, null included.
      /// </summary>
      private System.Nullable<int> m_aRecordNo;  // "aRecordNo"
      /// <summary>
      /// The three money values are independent nullable doubles; nothing here checks that aAmount
      /// fits within either balance.
      /// </summary>
      private double? m_aAmount;  // "aAmount"
      private double? m_aAvailableBalance;  // "aAvailableBalance"
      private double? m_aCurrentBalance;  // "aCurrentBalance"
      /// <summary>
      /// Copies thirteen members from a SelroLix_Action_ATMTransactionEx once, keeping each
      /// nullable value's empty state.
      /// </summary>
      public SelroLix_Action_ATMTransactionExEventArgs(SelroLix_Action_ATMTransactionEx initAction)
      {
        aATMName = initAction.aATMName;
        aATMNo = initAction.aATMNo;
        aATMAction = initAction.aATMAction;
        aLocation = initAction.aLocation;
        aTimeStamp = initAction.aTimeStamp;
        aCurrency = initAction.aCurrency;
        aBankName = initAction.aBankName;
        aBankCode = initAction.aBankCode;
        aCardNo = initAction.aCardNo;
        aRecordNo = initAction.aRecordNo;
        aAmount = initAction.aAmount;
        aAvailableBalance = initAction.aAvailableBalance;
        aCurrentBalance = initAction.aCurrentBalance;
        // Runs after the last balance is stored.
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so the extended transaction arguments can only be built from their action outside
      /// this class.
      /// </summary>
      private SelroLix_Action_ATMTransactionExEventArgs() {}
      public String aATMName
      {
        get  { return m_aATMName;  }
        set  { m_aATMName = value; }
      }
      public System.Nullable<int> aATMNo
      {
        get  { return m_aATMNo;  }
        set  { m_aATMNo = value; }
      }
      /// <summary>
      /// Free text from the action; nothing here limits it to a set of known action names.
      /// </summary>
      public String aATMAction
      {
        get  { return m_aATMAction;  }
        set  { m_aATMAction = value; }
      }
      public String aLocation
      {
        get  { return m_aLocation;  }
        set  { m_aLocation = value; }
      }
      public System.Nullable<System.DateTimeOffset> aTimeStamp
      {
        get  { return m_aTimeStamp;  }
        set  { m_aTimeStamp = value; }
      }
      public String aCurrency
      {
        get  { return m_aCurrency;  }
        set  { m_aCurrency = value; }
      }
      public String aBankName
      {
        get  { return m_aBankName;  }
        set  { m_aBankName = value; }
      }
      public Nullable<long> aBankCode
      {
        get  { return m_aBankCode;  }
        set  { m_aBankCode = value; }
      }
      /// <summary>
      /// Because this card number is numeric, 0042 and 42 give the same value, so a handler that
      /// needs leading zeros must get them from elsewhere.
      /// </summary>
      public Nullable<long> aCardNo
      {
        get  { return m_aCardNo;  }
        set  { m_aCardNo = value; }
      }
      public System.Nullable<int> aRecordNo
      {
        get  { return m_aRecordNo;  }
        set  { m_aRecordNo = value; }
      }
      public double? aAmount
      {
        get  { return m_aAmount;  }
        set  { m_aAmount = value; }
      }
      /// <summary>
      /// Available and current balance are separate values; they may differ, and either may be null
      /// while the other is set.
      /// </summary>
      public double? aAvailableBalance
      {
        get  { return m_aAvailableBalance;  }
        set  { m_aAvailableBalance = value; }
      }
      public double? aCurrentBalance
      {
        get  { return m_aCurrentBalance;  }
        set  { m_aCurrentBalance = value; }
      }
	}
	/// <summary>
	/// Copies a capacity warning from a SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarning
	/// action, including absolute sizes and percentages.
	/// </summary>
	public class SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs : System.EventArgs
	{
      /// <summary>
      /// The warning kind is copied as an ElleviaABCapacityWarning without mapping.
      /// </summary>
      private ElleviaABCapacityWarning m_aWarning;  // "aWarning"
      private ElleviaResourceID m_aDestination;  // "aDestination"
      /// <summary>
      /// The sizes are longs, so values beyond the int range, such as 5,000,000,000, fit without
      /// overflow.
      /// </summary>
      private long m_aTotalCapacity;  // "aTotalCapacity"
      private long m_aFreeCapacity;  // "aFreeCapacity"
      /// <summary>
      /// Copied as given; nothing here checks that it stays at or below aTotalCapacity.
      /// </summary>
      private long m_aAllocatedByGbf;  // "aAllocatedByGbf"
      /// <summary>
      /// The percentages are ints copied from the action, not worked out from the sizes, and no
      /// range check limits them to 0 to 100.
      /// </summary>
      private int m_aPercentFree;  // "aPercentFree"
      private int m_aPercentAllocated;  // "aPercentAllocated"
      private int m_aPercentAllocatedByGbf;  // "aPercentAllocatedByGbf"
      /// <summary>
      /// Copies the eight capacity values once. Nothing is computed: with a total of 1000 and 250
      /// free, aPercentFree still holds whatever integer the action reported, not a value computed
      /// as 25.
      /// </summary>
      public SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs(SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarning initAction)
      {
        aWarning = initAction.aWarning;
        aDestination = initAction.aDestination;
        aTotalCapacity = initAction.aTotalCapacity;
        aFreeCapacity = initAction.aFreeCapacity;
        aAllocatedByGbf = initAction.aAllocatedByGbf;
        aPercentFree = initAction.aPercentFree;
        aPercentAllocated = initAction.aPercentAllocated;
        aPercentAllocatedByGbf = initAction.aPercentAllocatedByGbf;
        // Called only after all eight values are stored.
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so a capacity warning can't be built from outside the class with all sizes at
      /// zero.
      /// </summary>
      private SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs() {}
      public ElleviaABCapacityWarning aWarning
      {
        get  { return m_aWarning;  }
        set  { m_aWarning = value; }
      }
      public ElleviaResourceID aDestination
      {
        get  { return m_aDestination;  }
        set  { m_aDestination = value; }
      }
      public long aTotalCapacity
      {
        get  { return m_aTotalCapacity;  }
        set  { m_aTotalCapacity = value; }
      }
      public long aFreeCapacity
      {
        get  { return m_aFreeCapacity;  }
        set  { m_aFreeCapacity = value; }
      }
      public long aAllocatedByGbf
      {
        get  { return m_aAllocatedByGbf;  }
        set  { m_aAllocatedByGbf = value; }
      }
      /// <summary>
      /// A handler that needs a fraction must divide itself; for example 25 here means 25 over 100,
      /// since no scaling is applied.
      /// </summary>
      public int aPercentFree
      {
        get  { return m_aPercentFree;  }
        set  { m_aPercentFree = value; }
      }
      public int aPercentAllocated
      {
        get  { return m_aPercentAllocated;  }
        set  { m_aPercentAllocated = value; }
      }
      public int aPercentAllocatedByGbf
      {
        get  { return m_aPercentAllocatedByGbf;  }
        set  { m_aPercentAllocatedByGbf = value; }
      }
	}
	/// <summary>
	/// Has the same capacity fields as the warning arguments, plus the size and name of a file,
	/// copied from a SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeleted action.
	/// </summary>
	public class SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs : System.EventArgs
	{
      private ElleviaABCapacityWarning m_aWarning;  // "aWarning"
      private ElleviaResourceID m_aDestination;  // "aDestination"
      private long m_aTotalCapacity;  // "aTotalCapacity"
      private long m_aFreeCapacity;  // "aFreeCapacity"
      private long m_aAllocatedByGbf;  // "aAllocatedByGbf"
      private int m_aPercentFree;  // "aPercentFree"
      private int m_aPercentAllocated;  // "aPercentAllocated"
      private int m_aPercentAllocatedByGbf;  // "aPercentAllocatedByGbf"
      /// <summary>
      /// File size as a long; it is copied on its own and not subtracted from or added to any
      /// capacity value.
      /// </summary>
      private long m_aFileSize;  // "aFileSize"
      /// <summary>
      /// The file name string is copied as given, null or empty included.
      /// </summary>
      private String m_aFileName;  // "aFileName"
      /// <summary>
      /// Copies the same eight capacity values as the warning arguments, in the same order, then
      /// the file size and name.
      /// </summary>
      public SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs(SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeleted initAction)
      {
        aWarning = initAction.aWarning;
        aDestination = initAction.aDestination;
        aTotalCapacity = initAction.aTotalCapacity;
        aFreeCapacity = initAction.aFreeCapacity;
        aAllocatedByGbf = initAction.aAllocatedByGbf;
        aPercentFree = initAction.aPercentFree;
        aPercentAllocated = initAction.aPercentAllocated;
        aPercentAllocatedByGbf = initAction.aPercentAllocatedByGbf;
        aFileSize = initAction.aFileSize;
        aFileName = initAction.aFileName;
        // Runs once all ten values are stored.
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so outside code must supply a
      /// SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeleted action.
      /// </summary>
      private SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs() {}
      public ElleviaABCapacityWarning aWarning
      {
        get  { return m_aWarning;  }
        set  { m_aWarning = value; }
      }
      public ElleviaResourceID aDestination
      {
        get  { return m_aDestination;  }
        set  { m_aDestination = value; }
      }
      public long aTotalCapacity
      {
        get  { return m_aTotalCapacity;  }
        set  { m_aTotalCapacity = value; }
      }
      public long aFreeCapacity
      {
        get  { return m_aFreeCapacity;  }
        set  { m_aFreeCapacity = value; }
      }
      public long aAllocatedByGbf
      {
        get  { return m_aAllocatedByGbf;  }
        set  { m_aAllocatedByGbf = value; }
      }
      public int aPercentFree
      {
        get  { return m_aPercentFree;  }
        set  { m_aPercentFree = value; }
      }
      public int aPercentAllocated
      {
        get  { return m_aPercentAllocated;  }
        set  { m_aPercentAllocated = value; }
      }
      public int aPercentAllocatedByGbf
      {
        get  { return m_aPercentAllocatedByGbf;  }
        set  { m_aPercentAllocatedByGbf = value; }
      }
      /// <summary>
      /// A size of 0 is stored as 0; the field is not nullable, so it can't mark a missing size.
      /// </summary>
      public long aFileSize
      {
        get  { return m_aFileSize;  }
        set  { m_aFileSize = value; }
      }
      public String aFileName
      {
        get  { return m_aFileName;  }
        set  { m_aFileName = value; }
      }
	}
	/// <summary>
	/// Has the same capacity fields as the warning arguments, copied from a
	/// SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpace action.
	/// </summary>
	public class SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs : System.EventArgs
	{
      /// <summary>
      /// Copied as is; the class has no separate flag for being out of space beyond what the action
      /// set here.
      /// </summary>
      private ElleviaABCapacityWarning m_aWarning;  // "aWarning"
      private ElleviaResourceID m_aDestination;  // "aDestination"
      private long m_aTotalCapacity;  // "aTotalCapacity"
      private long m_aFreeCapacity;  // "aFreeCapacity"
      private long m_aAllocatedByGbf;  // "aAllocatedByGbf"
      private int m_aPercentFree;  // "aPercentFree"
      private int m_aPercentAllocated;  // "aPercentAllocated"
      private int m_aPercentAllocatedByGbf;  // "aPercentAllocatedByGbf"
      /// <summary>
      /// Copies the eight capacity values the same way as the warning arguments, with no
      /// computation.
      /// </summary>
      public SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs(SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpace initAction)
      {
        aWarning = initAction.aWarning;
        aDestination = initAction.aDestination;
        aTotalCapacity = initAction.aTotalCapacity;
        aFreeCapacity = initAction.aFreeCapacity;
        aAllocatedByGbf = initAction.aAllocatedByGbf;
        aPercentFree = initAction.aPercentFree;
        aPercentAllocated = initAction.aPercentAllocated;
        aPercentAllocatedByGbf = initAction.aPercentAllocatedByGbf;
        // Called only after the eight values are stored.
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so these arguments are only built from outside the class through the
      /// action-taking constructor.
      /// </summary>
      private SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs() {}
      public ElleviaABCapacityWarning aWarning
      {
        get  { return m_aWarning;  }
        set  { m_aWarning = value; }
      }
      public ElleviaResourceID aDestination
      {
        get  { return m_aDestination;  }
        set  { m_aDestination = value; }
      }
      public long aTotalCapacity
      {
        get  { return m_aTotalCapacity;  }
        set  { m_aTotalCapacity = value; }
      }
      public long aFreeCapacity
      {
        get  { return m_aFreeCapacity;  }
        set  { m_aFreeCapacity = value; }
      }
      public long aAllocatedByGbf
      {
        get  { return m_aAllocatedByGbf;  }
        set  { m_aAllocatedByGbf = value; }
      }
      public int aPercentFree
      {
        get  { return m_aPercentFree;  }
        set  { m_aPercentFree = value; }
      }
      public int aPercentAllocated
      {
        get  { return m_aPercentAllocated;  }
        set  { m_aPercentAllocated = value; }
      }
      public int aPercentAllocatedByGbf
      {
        get  { return m_aPercentAllocatedByGbf;  }
        set  { m_aPercentAllocatedByGbf = value; }
      }
	}
	/// <summary>
	/// Reports a finished backup file. It carries the schedule, operation and file context copied
	/// from a SelroLix_Action_AutoBackupFileDone action.
	/// </summary>
	public class SelroLix_Action_AutoBackupFileDoneEventArgs : System.EventArgs
	{
      /// <summary>
      /// The schedule identifier is copied as an ElleviaResourceID without check.
      /// </summary>
      private ElleviaResourceID m_aSchedule;  // "aSchedule"
      /// <summary>
      /// aStartTime is nullable and may be null, while aEffectiveStartTime below always holds a
      /// value, so use the latter when a time is required.
      /// </summary>
      private System.Nullable<System.DateTimeOffset> m_aStartTime;  // "aStartTime"
      private System.DateTimeOffset m_aEffectiveStartTime;  // "aEffectiveStartTime"
      /// <summary>
      /// The operation count and index are plain ints copied separately; nothing here checks that
      /// the index is below the count.
      /// </summary>
      private int m_aOperationCount;  // "aOperationCount"
      /// <summary>
      /// Plain bool copied from the action, marshaled as one byte by the attributes on its
      /// property.
      /// </summary>
      private bool m_aTimerStart;  // "aTimerStart"
      private int m_aOperationIndex;  // "aOperationIndex"
      private System.DateTimeOffset m_aOperationStartTime;  // "aOperationStartTime"
      private ElleviaResourceID m_aSource;  // "aSource"
      private ElleviaResourceID m_aDestination;  // "aDestination"
      /// <summary>
      /// Both limits are longs copied as given; a zero is stored as zero and no unit conversion is
      /// applied.
      /// </summary>
      private long m_aFileSizeLimit;  // "aFileSizeLimit"
      private long m_aBandWidthLimit;  // "aBandWidthLimit"
      /// <summary>
      /// File index copied on its own; it is not checked against any count.
      /// </summary>
      private int m_aFileIndex;  // "aFileIndex"
      private String m_aFileName;  // "aFileName"
      private long m_aFileSize;  // "aFileSize"
      /// <summary>
      /// Copies fourteen members once, keeping the null state of aStartTime.
      /// </summary>
      public SelroLix_Action_AutoBackupFileDoneEventArgs(SelroLix_Action_AutoBackupFileDone initAction)
      {
        aSchedule = initAction.aSchedule;
        aStartTime = initAction.aStartTime;
        aEffectiveStartTime = initAction.aEffectiveStartTime;
        aOperationCount = initAction.aOperationCount;
        aTimerStart = initAction.aTimerStart;
        aOperationIndex = initAction.aOperationIndex;
        aOperationStartTime = initAction.aOperationStartTime;
        aSource = initAction.aSource;
        aDestination = initAction.aDestination;
        aFileSizeLimit = initAction.aFileSizeLimit;
        aBandWidthLimit = initAction.aBandWidthLimit;
        aFileIndex = initAction.aFileIndex;
        aFileName = initAction.aFileName;
        aFileSize = initAction.aFileSize;
        // Runs after the last member, aFileSize, is stored.
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so code outside the class must build these arguments from a
      /// SelroLix_Action_AutoBackupFileDone.
      /// </summary>
      private SelroLix_Action_AutoBackupFileDoneEventArgs() {}
      public ElleviaResourceID aSchedule
      {
        get  { return m_aSchedule;  }
        set  { m_aSchedule = value; }
      }
      public System.Nullable<System.DateTimeOffset> aStartTime
      {
        get  { return m_aStartTime;  }
        set  { m_aStartTime = value; }
      }
      public System.DateTimeOffset aEffectiveStartTime
      {
        get  { return m_aEffectiveStartTime;  }
        set  { m_aEffectiveStartTime = value; }
      }
      public int aOperationCount
      {
        get  { return m_aOperationCount;  }
        set  { m_aOperationCount = value; }
      }
      public bool aTimerStart
      {
        // UnmanagedType.U1 marshals this bool as a single byte when it crosses to unmanaged code.
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get  { return m_aTimerStart;  }
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        set  { m_aTimerStart = value; }
      }
      public int aOperationIndex
      {
        get  { return m_aOperationIndex;  }
        set  { m_aOperationIndex = value; }
      }
      public System.DateTimeOffset aOperationStartTime
      {
        get  { return m_aOperationStartTime;  }
        set  { m_aOperationStartTime = value; }
      }
      public ElleviaResourceID aSource
      {
        get  { return m_aSource;  }
        set  { m_aSource = value; }
      }
      public ElleviaResourceID aDestination
      {
        get  { return m_aDestination;  }
        set  { m_aDestination = value; }
      }
      public long aFileSizeLimit
      {
        get  { return m_aFileSizeLimit;  }
        set  { m_aFileSizeLimit = value; }
      }
      public long aBandWidthLimit
      {
        get  { return m_aBandWidthLimit;  }
        set  { m_aBandWidthLimit = value; }
      }
      public int aFileIndex
      {
        get  { return m_aFileIndex;  }
        set  { m_aFileIndex = value; }
      }
      public String aFileName
      {
        get  { return m_aFileName;  }
        set  { m_aFileName = value; }
      }
      public long aFileSize
      {
        get  { return m_aFileSize;  }
        set  { m_aFileSize = value; }
      }
	}
	/// <summary>
	/// Has the same members as the file-done arguments, copied from a
	/// SelroLix_Action_AutoBackupFileProgress action.
	/// </summary>
	public class SelroLix_Action_AutoBackupFileProgressEventArgs : System.EventArgs
	{
      /// <summary>
      /// The same fourteen fields as the file-done arguments, filled in the same order by the
      /// constructor below.
      /// </summary>
      private ElleviaResourceID m_aSchedule;  // "aSchedule"
      private System.Nullable<System.DateTimeOffset> m_aStartTime;  // "aStartTime"
      private System.DateTimeOffset m_aEffectiveStartTime;  // "aEffectiveStartTime"
      private int m_aOperationCount;  // "aOperationCount"
      private bool m_aTimerStart;  // "aTimerStart"
      private int m_aOperationIndex;  // "aOperationIndex"
      private System.DateTimeOffset m_aOperationStartTime;  // "aOperationStartTime"
      private ElleviaResourceID m_aSource;  // "aSource"
      private ElleviaResourceID m_aDestination;  // "aDestination"
      private long m_aFileSizeLimit;  // "aFileSizeLimit"
      private long m_aBandWidthLimit;  // "aBandWidthLimit"
      private int m_aFileIndex;  // "aFileIndex"
      private String m_aFileName;  // "aFileName"
      private long m_aFileSize;  // "aFileSize"
      /// <summary>
      /// Copies each member once from a SelroLix_Action_AutoBackupFileProgress; no progress value
      /// is calculated, so aFileSize is only what the action reported.
      /// </summary>
      public SelroLix_Action_AutoBackupFileProgressEventArgs(SelroLix_Action_AutoBackupFileProgress initAction)
      {
        aSchedule = initAction.aSchedule;
        aStartTime = initAction.aStartTime;
        aEffectiveStartTime = initAction.aEffectiveStartTime;
        aOperationCount = initAction.aOperationCount;
        aTimerStart = initAction.aTimerStart;
        aOperationIndex = initAction.aOperationIndex;
        aOperationStartTime = initAction.aOperationStartTime;
        aSource = initAction.aSource;
        aDestination = initAction.aDestination;
        aFileSizeLimit = initAction.aFileSizeLimit;
        aBandWidthLimit = initAction.aBandWidthLimit;
        aFileIndex = initAction.aFileIndex;
        aFileName = initAction.aFileName;
        aFileSize = initAction.aFileSize;
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so outside code can't build a progress argument without an action.
      /// </summary>
      private SelroLix_Action_AutoBackupFileProgressEventArgs() {}
      public ElleviaResourceID aSchedule
      {
        get  { return m_aSchedule;  }
        set  { m_aSchedule = value; }
      }
      public System.Nullable<System.DateTimeOffset> aStartTime
      {
        get  { return m_aStartTime;  }
        set  { m_aStartTime = value; }
      }
      public System.DateTimeOffset aEffectiveStartTime
      {
        get  { return m_aEffectiveStartTime;  }
        set  { m_aEffectiveStartTime = value; }
      }
      public int aOperationCount
      {
        get  { return m_aOperationCount;  }
        set  { m_aOperationCount = value; }
      }
      public bool aTimerStart
      {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get  { return m_aTimerStart;  }
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        set  { m_aTimerStart = value; }
      }
      public int aOperationIndex
      {
        get  { return m_aOperationIndex;  }
        set  { m_aOperationIndex = value; }
      }
      public System.DateTimeOffset aOperationStartTime
      {
        get  { return m_aOperationStartTime;  }
        set  { m_aOperationStartTime = value; }
      }
      public ElleviaResourceID aSource
      {
        get  { return m_aSource;  }
        set  { m_aSource = value; }
      }
      public ElleviaResourceID aDestination
      {
        get  { return m_aDestination;  }
        set  { m_aDestination = value; }
      }
      public long aFileSizeLimit
      {
        get  { return m_aFileSizeLimit;  }
        set  { m_aFileSizeLimit = value; }
      }
      public long aBandWidthLimit
      {
        get  { return m_aBandWidthLimit;  }
        set  { m_aBandWidthLimit = value; }
      }
      public int aFileIndex
      {
        get  { return m_aFileIndex;  }
        set  { m_aFileIndex = value; }
      }
      public String aFileName
      {
        get  { return m_aFileName;  }
        set  { m_aFileName = value; }
      }
      /// <summary>
      /// The size is copied as given and isn't compared with aFileSizeLimit.
      /// </summary>
      public long aFileSize
      {
        get  { return m_aFileSize;  }
        set  { m_aFileSize = value; }
      }
	}
	/// <summary>
	/// Reports a started backup file, copied from a SelroLix_Action_AutoBackupFileStarted action. It
	/// has no aFileSize member, unlike the progress and done arguments.
	/// </summary>
	public class SelroLix_Action_AutoBackupFileStartedEventArgs : System.EventArgs
	{
      /// <summary>
      /// Shares the schedule, operation, source, destination and limit fields with the progress and
      /// done arguments.
      /// </summary>
      private ElleviaResourceID m_aSchedule;  // "aSchedule"
      private System.Nullable<System.DateTimeOffset> m_aStartTime;  // "aStartTime"
      private System.DateTimeOffset m_aEffectiveStartTime;  // "aEffectiveStartTime"
      private int m_aOperationCount;  // "aOperationCount"
      private bool m_aTimerStart;  // "aTimerStart"
      private int m_aOperationIndex;  // "aOperationIndex"
      private System.DateTimeOffset m_aOperationStartTime;  // "aOperationStartTime"
      private ElleviaResourceID m_aSource;  // "aSource"
      private ElleviaResourceID m_aDestination;  // "aDestination"
      private long m_aFileSizeLimit;  // "aFileSizeLimit"
      private long m_aBandWidthLimit;  // "aBandWidthLimit"
      private int m_aFileIndex;  // "aFileIndex"
      /// <summary>
      /// The last field; the constructor copies thirteen values and stores no file size.
      /// </summary>
      private String m_aFileName;  // "aFileName"
      /// <summary>
      /// Copies thirteen members from a SelroLix_Action_AutoBackupFileStarted, keeping aStartTime
      /// nullable.
      /// </summary>
      public SelroLix_Action_AutoBackupFileStartedEventArgs(SelroLix_Action_AutoBackupFileStarted initAction)
      {
        aSchedule = initAction.aSchedule;
        aStartTime = initAction.aStartTime;
        aEffectiveStartTime = initAction.aEffectiveStartTime;
        aOperationCount = initAction.aOperationCount;
        aTimerStart = initAction.aTimerStart;
        aOperationIndex = initAction.aOperationIndex;
        aOperationStartTime = initAction.aOperationStartTime;
        aSource = initAction.aSource;
        aDestination = initAction.aDestination;
        aFileSizeLimit = initAction.aFileSizeLimit;
        aBandWidthLimit = initAction.aBandWidthLimit;
        aFileIndex = initAction.aFileIndex;
        aFileName = initAction.aFileName;
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so these arguments come only from a SelroLix_Action_AutoBackupFileStarted outside
      /// this class.
      /// </summary>
      private SelroLix_Action_AutoBackupFileStartedEventArgs() {}
      public ElleviaResourceID aSchedule
      {
        get  { return m_aSchedule;  }
        set  { m_aSchedule = value; }
      }
      public System.Nullable<System.DateTimeOffset> aStartTime
      {
        get  { return m_aStartTime;  }
        set  { m_aStartTime = value; }
      }
      public System.DateTimeOffset aEffectiveStartTime
      {
        get  { return m_aEffectiveStartTime;  }
        set  { m_aEffectiveStartTime = value; }
      }
      public int aOperationCount
      {
        get  { return m_aOperationCount;  }
        set  { m_aOperationCount = value; }
      }
      public bool aTimerStart
      {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get  { return m_aTimerStart;  }
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        set  { m_aTimerStart = value; }
      }
      public int aOperationIndex
      {
        get  { return m_aOperationIndex;  }
        set  { m_aOperationIndex = value; }
      }
      public System.DateTimeOffset aOperationStartTime
      {
        get  { return m_aOperationStartTime;  }
        set  { m_aOperationStartTime = value; }
      }
      public ElleviaResourceID aSource
      {
        get  { return m_aSource;  }
        set  { m_aSource = value; }
      }
      public ElleviaResourceID aDestination
      {
        get  { return m_aDestination;  }
        set  { m_aDestination = value; }
      }
      public long aFileSizeLimit
      {
        get  { return m_aFileSizeLimit;  }
        set  { m_aFileSizeLimit = value; }
      }
      public long aBandWidthLimit
      {
        get  { return m_aBandWidthLimit;  }
        set  { m_aBandWidthLimit = value; }
      }
      public int aFileIndex
      {
        get  { return m_aFileIndex;  }
        set  { m_aFileIndex = value; }
      }
      public String aFileName
      {
        get  { return m_aFileName;  }
        set  { m_aFileName = value; }
      }
	}
	/// <summary>
	/// Reports a finished backup operation, copied from a SelroLix_Action_AutoBackupOperationDone
	/// action. It has no file fields, but it adds a stop time and an error code.
	/// </summary>
	public class SelroLix_Action_AutoBackupOperationDoneEventArgs : System.EventArgs
	{
      private ElleviaResourceID m_aSchedule;  // "aSchedule"
      private System.Nullable<System.DateTimeOffset> m_aStartTime;  // "aStartTime"
      private System.DateTimeOffset m_aEffectiveStartTime;  // "aEffectiveStartTime"
      private int m_aOperationCount;  // "aOperationCount"
      private bool m_aTimerStart;  // "aTimerStart"
      private int m_aOperationIndex;  // "aOperationIndex"
      private System.DateTimeOffset m_aOperationStartTime;  // "aOperationStartTime"
      /// <summary>
      /// Not nullable, unlike aStartTime; nothing here checks that the stop time comes after
      /// aOperationStartTime.
      /// </summary>
      private System.DateTimeOffset m_aOperationStopTime;  // "aOperationStopTime"
      private ElleviaResourceID m_aSource;  // "aSource"
      private ElleviaResourceID m_aDestination;  // "aDestination"
      private long m_aFileSizeLimit;  // "aFileSizeLimit"
      private long m_aBandWidthLimit;  // "aBandWidthLimit"
      /// <summary>
      /// Nullable int, so a handler can tell an absent error code from a code of zero by checking
      /// HasValue.
      /// </summary>
      private System.Nullable<int> m_aOperationErrorCode;  // "aOperationErrorCode"
      /// <summary>
      /// Copies thirteen members from a SelroLix_Action_AutoBackupOperationDone once; the nullable
      /// start time and error code keep their empty state.
      /// </summary>
      public SelroLix_Action_AutoBackupOperationDoneEventArgs(SelroLix_Action_AutoBackupOperationDone initAction)
      {
        aSchedule = initAction.aSchedule;
        aStartTime = initAction.aStartTime;
        aEffectiveStartTime = initAction.aEffectiveStartTime;
        aOperationCount = initAction.aOperationCount;
        aTimerStart = initAction.aTimerStart;
        aOperationIndex = initAction.aOperationIndex;
        aOperationStartTime = initAction.aOperationStartTime;
        aOperationStopTime = initAction.aOperationStopTime;
        aSource = initAction.aSource;
        aDestination = initAction.aDestination;
        aFileSizeLimit = initAction.aFileSizeLimit;
        aBandWidthLimit = initAction.aBandWidthLimit;
        aOperationErrorCode = initAction.aOperationErrorCode;
        // Runs after the error code, the last member, is stored.
        GC.KeepAlive(this);
      }
      /// <summary>
      /// Private, so outside code must start from a SelroLix_Action_AutoBackupOperationDone action.
      /// </summary>
      private SelroLix_Action_AutoBackupOperationDoneEventArgs() {}
      public ElleviaResourceID aSchedule
      {
        get  { return m_aSchedule;  }
        set  { m_aSchedule = value; }
      }
      public System.Nullable<System.DateTimeOffset> aStartTime
      {
        get  { return m_aStartTime;  }
        set  { m_aStartTime = value; }
      }
      public System.DateTimeOffset aEffectiveStartTime
      {
        get  { return m_aEffectiveStartTime;  }
        set  { m_aEffectiveStartTime = value; }
      }
      public int aOperationCount
      {
        get  { return m_aOperationCount;  }
        set  { m_aOperationCount = value; }
      }
      public bool aTimerStart
      {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get  { return m_aTimerStart;  }
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        set  { m_aTimerStart = value; }
      }
      public int aOperationIndex
      {
        get  { return m_aOperationIndex;  }
        set  { m_aOperationIndex = value; }
      }
      public System.DateTimeOffset aOperationStartTime
      {
        get  { return m_aOperationStartTime;  }
        set  { m_aOperationStartTime = value; }
      }
      /// <summary>
      /// A handler can compute the duration as aOperationStopTime minus aOperationStartTime; with a
      /// start of 10:00 and a stop of 10:05 at the same offset, the TimeSpan is 5 minutes.
      /// </summary>
      public System.DateTimeOffset aOperationStopTime
      {
        get  { return m_aOperationStopTime;  }
        set  { m_aOperationStopTime = value; }
      }
      public ElleviaResourceID aSource
      {
        get  { return m_aSource;  }
        set  { m_aSource = value; }
      }
      public ElleviaResourceID aDestination
      {
        get  { return m_aDestination;  }
        set  { m_aDestination = value; }
      }
      public long aFileSizeLimit
      {
        get  { return m_aFileSizeLimit;  }
        set  { m_aFileSizeLimit = value; }
      }
      public long aBandWidthLimit
      {
        get  { return m_aBandWidthLimit;  }
        set  { m_aBandWidthLimit = value; }
      }
      /// <summary>
      /// Reading Value while HasValue is false throws InvalidOperationException, so test HasValue
      /// or use GetValueOrDefault first.
      /// </summary>
      public System.Nullable<int> aOperationErrorCode
      {
        get  { return m_aOperationErrorCode;  }
        set  { m_aOperationErrorCode = value; }
      }
	}
  #endregion
}
