/*
 * ElleviaAction is a base for actions that keep their code, name, class and properties in managed
 * fields, and it builds a native counterpart only when NativeHandle is first read. GetProperties
 * reads from the native handle once one exists and from the managed dictionary before that.
 * GetActionEventDescriptionList fills short-lived scratch fields while DoGetActionEventDescription
 * runs in collecting mode, then hands them back and clears them. Dispose and the finalizer path
 * both free the native handle. The two System action subclasses only add a filter string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using ALVEZO.Ellevia.Wrapper;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions
{
	public abstract partial class ElleviaAction : IDisposable
	{
		/// <summary>
		/// Stays null until NativeHandle is first read. This object owns it, and
		/// ReleaseNativeHandle frees it.
		/// </summary>
		private unsafe CElleviaAction* m_NativeActionHandle;
		private SelroLixActionCode _ActionCode;
		private string _ActionName;
		private uint _ActionClassCode;
		private string _ActionClassName;
		/// <summary>
		/// GetProperties returns this dictionary only while no native handle exists.
		/// </summary>
		private Dictionary<string, string> _Properties;

		// store data for method GetActionEventDescriptionList
		private List<KeyValuePair<string, string>> _temp_EventDescriptionList;
		/// <summary>
		/// These fields are scratch state that is valid only during one
		/// GetActionEventDescriptionList call. Its finally block resets them to null.
		/// </summary>
		private string _temp_ActionName;
		private string _temp_ActionString;

		/// <summary>
		/// Each subclass builds its native action here. NativeHandle calls this once and caches the
		/// pointer.
		/// </summary>
		public abstract unsafe CElleviaAction* ToNativeAction();

		protected unsafe ElleviaAction(SelroLixActionCode aActionCode, string aActionName, uint aActionClassCode, string aActionClassName)
		{
			_ActionCode = aActionCode;
			_ActionName = aActionName;
			_ActionClassCode = aActionClassCode;
			_ActionClassName = aActionClassName;
			m_NativeActionHandle = null;
			_Properties = new Dictionary<string, string>();
		}

		private void WrapperDispose()
		{
			ReleaseNativeHandle();
		}

		private unsafe void ReleaseNativeHandle()
		{
			// If we've created a native message, then we should destroy it
			if (m_NativeActionHandle != null)
			{
				// The action pointer is cast to the message type because the close call takes a
				// CElleviaMessage pointer.
				Module1.ElleviaAct_CloseHandle((CElleviaMessage*)m_NativeActionHandle);
				// Nulling the pointer turns a second Dispose, or a later finalizer pass, into a
				// no-op instead of closing the same handle twice.
				m_NativeActionHandle = null;
			}
		}

		public static ElleviaAction Create(string actionString)
		{
			return Decode(actionString);
		}

		public static ElleviaAction Create(byte[] Bytes)
		{
			return Decode(Bytes);
		}

		public static ElleviaAction Create(IntPtr buffer, uint bufferSize)
		{
			return Decode(buffer, bufferSize);
		}

		/// <summary>
		/// Once a native handle exists, properties come from it. Changes made to the Properties
		/// dictionary after that point are not seen here.
		/// </summary>
		public unsafe Dictionary<string, string> GetProperties()
		{
			Dictionary<string, string> returnValue;
			if (m_NativeActionHandle == null)
			{
				returnValue = _Properties;
			}
			else
			{
				returnValue = GetPropertiesFromNativeAction(m_NativeActionHandle);
			}

			return returnValue;
		}

		public string ToJson()
		{
			return ToJson(true);
		}

		public SelroLixActionCode ActionCode
		{
			get => _ActionCode;
			set => _ActionCode = value;
		}
		public string ActionName
		{
			get => _ActionName;
			set => _ActionName = value;
		}
		public uint ActionClassCode
		{
			get => _ActionClassCode;
			set => _ActionClassCode = value;
		}
		public string ActionClassName
		{
			get => _ActionClassName;
			set => _ActionClassName = value;
		}
		public unsafe IntPtr NativeHandle
		{
			get
			{
				// On the first read the native action is built, and every later read returns the
				// same pointer.
				if (m_NativeActionHandle == null)
					m_NativeActionHandle = ToNativeAction();
				IntPtr NativeHandle = (IntPtr)((void*)m_NativeActionHandle);
				// Keeps this object reachable until the pointer has been copied, so a finalizer
				// cannot release the handle in the middle of the read.
				GC.KeepAlive(this);
				return NativeHandle;
			}
		}

		public Dictionary<string, string> Properties
		{
			get => _Properties;
			set => _Properties = value;
		}

		public bool GetActionEventData(ref ElleviaPlcActionEventDataRecord EventRecord)
		{
			return GetActionEventData(out EventRecord, out var _);
		}

		public bool GetActionEventDescription(ElleviaPlcActionEventDataRecord EventRecord, out bool DataComplete)
		{
			return DoGetActionEventDescription(EventRecord, out DataComplete, false);
		}

		public static bool GetActionEventDescriptionList(ElleviaPlcActionEventDataRecord EventRecord, out List<KeyValuePair<string, string>> EventDescriptionList)
		{
			var _ActionName = (string)null;
			var _ActionString = (string)null;
			return GetActionEventDescriptionList(EventRecord, out EventDescriptionList, out _ActionName, out _ActionString);
		}

		// ## The descriptions are not passed through the ActionEventDescription events of the action object, 
		// ## but are accumulated in EventDescriptionList. 
		public bool GetActionEventDescriptionList(out List<KeyValuePair<string, string>> EventDescriptionList)
		{
			var _ActionName = (string)null;
			var _ActionString = (string)null;
			return GetActionEventDescriptionList(out EventDescriptionList, out _ActionName, out _ActionString);
		}

		/// <summary>
		/// Reads this action's event record, then runs the description pass with the collecting
		/// flag set to true. The name/value pairs are gathered into the scratch list instead of
		/// being reported one by one through ActionEventDescription.
		/// </summary>
		public bool GetActionEventDescriptionList(out List<KeyValuePair<string, string>> EventDescriptionList, out string ActionName, out string ActionString)
		{
			var result = false;
			ElleviaPlcActionEventDataRecord EventRecord = null;
			var _DataComplete = true;

			EventRecord = new ElleviaPlcActionEventDataRecord();
			// The bool returned here is ignored, and the pass runs on whatever record was
			// produced.
			GetActionEventData(out EventRecord, out var _);

			_temp_EventDescriptionList = new List<KeyValuePair<string, string>>();
			try
			{
				result = DoGetActionEventDescription(EventRecord, out _DataComplete, true);
				EventDescriptionList = _temp_EventDescriptionList;
				ActionName = _temp_ActionName;
				ActionString = _temp_ActionString;
			}
			finally
			{
				// Runs even when the pass throws. In that case the exception propagates, so the
				// caller never receives the out values.
				_temp_EventDescriptionList = null;
				_temp_ActionName = null;
				_temp_ActionString = null;
			}

			return result;
		}

		public event ElleviaActionEventDescriptionEventHandler ActionEventDescription;
		protected void raise_ActionEventDescription(object value0, ElleviaActionEventDescriptionEventArgs value1)
		{
			if (ActionEventDescription != null)
				ActionEventDescription(value0, value1);
		}
		public virtual void OnActionEventDescription(ElleviaActionEventDescriptionEventArgs e)
		{
			if (ActionEventDescription != null)
			{
				ActionEventDescription(this, e);
			}

		}

		// do not override this sub, returns name of action and current action string used by GetActionEventDescriptionList
		public virtual void OnInternalActionEventDescription(ElleviaActionEventDescriptionEventArgs e)
		{
			// An Index of -1 marks the header entry, which carries the action name and action
			// string. Any other index is a name/value pair appended in arrival order. For example,
			// entries with indexes -1, 0 and 1 yield ActionName and ActionString from the first
			// entry and a two-item list from the rest.
			if (e.Index != -1)
			{
				// The scratch list is non-null only inside GetActionEventDescriptionList. Calling
				// this method outside that call throws NullReferenceException.
				_temp_EventDescriptionList.Add(new KeyValuePair<string, string>(e.Name, e.Value));
			}
			else
			{
				_temp_ActionName = e.Name;
				_temp_ActionString = e.Value;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches end in ReleaseNativeHandle. The managed path goes through
			// WrapperDispose.
			if (disposing)
			{
				WrapperDispose();
			}
			else
			{
				ReleaseNativeHandle();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	namespace SystemActions
	{
		public partial class SelroLix_Action_BlockingFilterActivate : ElleviaAction
		{
			private string _Filter;

			// Constructor
			public SelroLix_Action_BlockingFilterActivate(string initFilter) : base(SelroLixActionCode.ac_BlockingFilterActivate, "BlockingFilterActivate", 0, "System")
			{
				bool constructed = false;
				try
				{
					_Filter = initFilter;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public string aFilter
			{
				get => _Filter;
				set => _Filter = value;
			}
		}

		public partial class SelroLix_Action_BlockingFilterDeactivate : ElleviaAction
		{
			private string _Filter;

			// Constructor
			public SelroLix_Action_BlockingFilterDeactivate(string initFilter) : base(SelroLixActionCode.ac_BlockingFilterDeactivate, "BlockingFilterDeactivate", 0, "System")
			{
				bool constructed = false;
				try
				{
					_Filter = initFilter;
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						Dispose(true);
					}
				}
			}

			public string aFilter
			{
				get => _Filter;
				set => _Filter = value;
			}
		}
	}
}
