/*
 * Event-argument classes that carry the values of an action object to event handlers: each public
 * constructor takes one action and copies its values through the matching setters into private
 * fields. Handlers read and may overwrite these fields, and a write on the args never reaches the
 * action. Assigning a new value to an action property after construction does not change the args
 * either. Two of the classes copy nothing and never read their action. The private parameterless
 * constructors keep outside code from building an instance without an action.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class SelroLix_Action_ABCConnectEventArgs : EventArgs
	{
		private string address;

		/// <summary>
		/// Reads initAction.aAddress once. A null initAction throws NullReferenceException before
		/// any field is set, while a null address is simply stored as null.
		/// </summary>
		public SelroLix_Action_ABCConnectEventArgs(AudioActions.SelroLix_Action_ABCConnect initAction)
		{
			aAddress = initAction.aAddress;
			// Only marks this instance as reachable up to this call; it changes none of the copied
			// values.
			GC.KeepAlive(this);
		}

		private SelroLix_Action_ABCConnectEventArgs()
		{
		}

		public string aAddress
		{
			get
			{
				return address;
			}
			set
			{
				address = value;
			}
		}
	}

	public class SelroLix_Action_ABCDisconnectEventArgs : EventArgs
	{
		/// <summary>
		/// The action argument is never read, so a null initAction is accepted and the instance
		/// carries no data.
		/// </summary>
		public SelroLix_Action_ABCDisconnectEventArgs(AudioActions.SelroLix_Action_ABCDisconnect initAction)
		{
		}

		private SelroLix_Action_ABCDisconnectEventArgs()
		{
		}
	}

	public class SelroLix_Action_ABCPlayFileEventArgs : EventArgs
	{
		private long fileID;

		private string fileName;

		private bool autoRepeat;

		/// <summary>
		/// Copies id, file name and repeat flag in that order; a null initAction throws on the
		/// first read.
		/// </summary>
		public SelroLix_Action_ABCPlayFileEventArgs(AudioActions.SelroLix_Action_ABCPlayFile initAction)
		{
			aFileID = initAction.aFileID;
			aFileName = initAction.aFileName;
			aAutoRepeat = initAction.aAutoRepeat;
			GC.KeepAlive(this);
		}

		private SelroLix_Action_ABCPlayFileEventArgs()
		{
		}

		public long aFileID
		{
			get
			{
				return fileID;
			}
			set
			{
				fileID = value;
			}
		}

		public string aFileName
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}

		public bool aAutoRepeat
		{
			get
			{
				return autoRepeat;
			}
			set
			{
				autoRepeat = value;
			}
		}
	}

	public class SelroLix_Action_AbortAllAutoBackupsEventArgs : EventArgs
	{
		/// <summary>
		/// Like the disconnect args, this constructor ignores initAction entirely, so null is
		/// accepted.
		/// </summary>
		public SelroLix_Action_AbortAllAutoBackupsEventArgs(BackupActions.SelroLix_Action_AbortAllAutoBackups initAction)
		{
		}

		private SelroLix_Action_AbortAllAutoBackupsEventArgs()
		{
		}
	}

	public class SelroLix_Action_AbortAutoBackupEventArgs : EventArgs
	{
		private GngResourceID schedule;

		/// <summary>
		/// Stores the schedule as given; a later assignment to initAction.aSchedule does not
		/// replace this field.
		/// </summary>
		public SelroLix_Action_AbortAutoBackupEventArgs(BackupActions.SelroLix_Action_AbortAutoBackup initAction)
		{
			aSchedule = initAction.aSchedule;
			GC.KeepAlive(this);
		}

		private SelroLix_Action_AbortAutoBackupEventArgs()
		{
		}

		public GngResourceID aSchedule
		{
			get
			{
				return schedule;
			}
			set
			{
				schedule = value;
			}
		}
	}

	public class SelroLix_Action_ACSAccessDeniedEventArgs : EventArgs
	{
		private string acsName;

		/// <summary>
		/// A null from the action is kept as null here, not replaced by zero.
		/// </summary>
		private int? acsNo;

		private long? account;

		private long? bancCode;

		private string cardNo;

		private DateTimeOffset? timeStamp;

		private int? reason;

		/// <summary>
		/// Copies all seven values. The nullable ones keep null as is, so handlers must check
		/// HasValue before using aACSNo, aAccount, aBancCode, aTimeStamp or aReason.
		/// </summary>
		public SelroLix_Action_ACSAccessDeniedEventArgs(ATMActions.SelroLix_Action_ACSAccessDenied initAction)
		{
			aACSName = initAction.aACSName;
			aACSNo = initAction.aACSNo;
			aAccount = initAction.aAccount;
			aBancCode = initAction.aBancCode;
			aCardNo = initAction.aCardNo;
			aTimeStamp = initAction.aTimeStamp;
			aReason = initAction.aReason;
			GC.KeepAlive(this);
		}

		private SelroLix_Action_ACSAccessDeniedEventArgs()
		{
		}

		public string aACSName
		{
			get
			{
				return acsName;
			}
			set
			{
				acsName = value;
			}
		}

		public int? aACSNo
		{
			get
			{
				return acsNo;
			}
			set
			{
				acsNo = value;
			}
		}

		public long? aAccount
		{
			get
			{
				return account;
			}
			set
			{
				account = value;
			}
		}

		public long? aBancCode
		{
			get
			{
				return bancCode;
			}
			set
			{
				bancCode = value;
			}
		}

		public string aCardNo
		{
			get
			{
				return cardNo;
			}
			set
			{
				cardNo = value;
			}
		}

		public DateTimeOffset? aTimeStamp
		{
			get
			{
				return timeStamp;
			}
			set
			{
				timeStamp = value;
			}
		}

		public int? aReason
		{
			get
			{
				return reason;
			}
			set
			{
				reason = value;
			}
		}
	}

	public class SelroLix_Action_ACSAccessGrantedEventArgs : EventArgs
	{
		private string acsName;

		private int? acsNo;

		private long? account;

		private long? bancCode;

		private string cardNo;

		private DateTimeOffset? timeStamp;

		/// <summary>
		/// Same copy as the denied args but without the reason value: six fields with the same
		/// nullable handling.
		/// </summary>
		public SelroLix_Action_ACSAccessGrantedEventArgs(ATMActions.SelroLix_Action_ACSAccessGranted initAction)
		{
			aACSName = initAction.aACSName;
			aACSNo = initAction.aACSNo;
			aAccount = initAction.aAccount;
			aBancCode = initAction.aBancCode;
			aCardNo = initAction.aCardNo;
			aTimeStamp = initAction.aTimeStamp;
			GC.KeepAlive(this);
		}

		private SelroLix_Action_ACSAccessGrantedEventArgs()
		{
		}

		public string aACSName
		{
			get
			{
				return acsName;
			}
			set
			{
				acsName = value;
			}
		}

		public int? aACSNo
		{
			get
			{
				return acsNo;
			}
			set
			{
				acsNo = value;
			}
		}

		public long? aAccount
		{
			get
			{
				return account;
			}
			set
			{
				account = value;
			}
		}

		public long? aBancCode
		{
			get
			{
				return bancCode;
			}
			set
			{
				bancCode = value;
			}
		}

		public string aCardNo
		{
			get
			{
				return cardNo;
			}
			set
			{
				cardNo = value;
			}
		}

		public DateTimeOffset? aTimeStamp
		{
			get
			{
				return timeStamp;
			}
			set
			{
				timeStamp = value;
			}
		}
	}

	public class SelroLix_Action_ACSRawAnswerEventArgs : EventArgs
	{
		private string acsName;

		/// <summary>
		/// Unlike the access args, this field is not nullable, so a timestamp is always present; it
		/// is default(DateTimeOffset) if the action held that.
		/// </summary>
		private DateTimeOffset timeStamp;

		private string acsData;

		/// <summary>
		/// Copies name, timestamp and raw data text unchanged; the string is not parsed or checked
		/// here.
		/// </summary>
		public SelroLix_Action_ACSRawAnswerEventArgs(ATMActions.SelroLix_Action_ACSRawAnswer initAction)
		{
			aACSName = initAction.aACSName;
			aTimeStamp = initAction.aTimeStamp;
			aACSData = initAction.aACSData;
			GC.KeepAlive(this);
		}

		private SelroLix_Action_ACSRawAnswerEventArgs()
		{
		}

		public string aACSName
		{
			get
			{
				return acsName;
			}
			set
			{
				acsName = value;
			}
		}

		public DateTimeOffset aTimeStamp
		{
			get
			{
				return timeStamp;
			}
			set
			{
				timeStamp = value;
			}
		}

		public string aACSData
		{
			get
			{
				return acsData;
			}
			set
			{
				acsData = value;
			}
		}
	}

	public class SelroLix_Action_ACSRawDataEventArgs : EventArgs
	{
		private string acsName;

		private DateTimeOffset timeStamp;

		private string acsData;

		/// <summary>
		/// Same shape and copy order as the raw answer args; the two differ only in the action type
		/// they accept.
		/// </summary>
		public SelroLix_Action_ACSRawDataEventArgs(ATMActions.SelroLix_Action_ACSRawData initAction)
		{
			aACSName = initAction.aACSName;
			aTimeStamp = initAction.aTimeStamp;
			aACSData = initAction.aACSData;
			GC.KeepAlive(this);
		}

		private SelroLix_Action_ACSRawDataEventArgs()
		{
		}

		public string aACSName
		{
			get
			{
				return acsName;
			}
			set
			{
				acsName = value;
			}
		}

		public DateTimeOffset aTimeStamp
		{
			get
			{
				return timeStamp;
			}
			set
			{
				timeStamp = value;
			}
		}

		public string aACSData
		{
			get
			{
				return acsData;
			}
			set
			{
				acsData = value;
			}
		}
	}
}
