/*
 * Defines a block of public events on the dispatcher, each backed by a delegate field that its add
 * and remove accessors rebuild with Delegate.Combine and Delegate.Remove. The raise_ methods pass
 * a sender and event args to whatever handlers that field holds at the moment of the call, in the
 * order the handlers were added. Every accessor and raise_ method ends with GC.KeepAlive(this),
 * which keeps the dispatcher reachable until that call. The backing fields are shared with the
 * rest of the partial class, so a handler added here is reached by any later call to the matching
 * raise_ method.
 */
using System;
using System.Xml.Serialization;
using ALVEZO.Ellevia.Wrapper.Actions.Interop;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public partial class ElleviaActionDispatcher : System.IDisposable
	{
		/// <summary>
		/// Custom add and remove accessors replace the compiler-generated ones, so subscribers are
		/// stored directly in _OnLiveStreamProxyConnectionCount, the field that
		/// raise_OnLiveStreamProxyConnectionCount reads; each event in this file follows the same
		/// pattern over its own field.
		/// </summary>
		public event SelroLix_Action_LiveStreamProxyConnectionCountEventHandler OnLiveStreamProxyConnectionCount
		{
			// Delegates are immutable, so adding a handler builds a new combined delegate and
			// writes it back into the field instead of changing the existing list in place.
			add
			{
				// Combine accepts null on either side: with an empty field the result is just
				// value, and a null value leaves the field as it was. Example: adding handler A
				// and then handler B gives the list [A, B], so a raise calls A and then B.
				this._OnLiveStreamProxyConnectionCount = (SelroLix_Action_LiveStreamProxyConnectionCountEventHandler)System.Delegate.Combine(this._OnLiveStreamProxyConnectionCount, value);
				// GC.KeepAlive(this) makes the dispatcher count as reachable at least up to this
				// point, so it cannot be collected while the accessor is still running; the call
				// has no other effect.
				System.GC.KeepAlive(this);
			}
			// Removing mirrors adding: the field is replaced by a new delegate built from the old
			// list minus value.
			remove
			{
				// Delegate.Remove takes away only the last matching occurrence of the handler and
				// leaves the field unchanged if the handler was never added. Removing the only
				// handler sets the field back to null, after which raising this event does nothing.
				this._OnLiveStreamProxyConnectionCount = (SelroLix_Action_LiveStreamProxyConnectionCountEventHandler)System.Delegate.Remove(this._OnLiveStreamProxyConnectionCount, value);
				// KeepAlive comes after the field write, so the dispatcher stays reachable through
				// the whole update.
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// Any code holding the dispatcher can raise this event directly. sender and e go to the
		/// handlers exactly as passed and are not checked, so a null e reaches every handler as
		/// null.
		/// </summary>
		public void raise_OnLiveStreamProxyConnectionCount(object sender, SelroLix_Action_LiveStreamProxyConnectionCountEventArgs e)
		{
			// Invoke is called only when the field is not null, so raising this event with no
			// handler subscribed does nothing; every raise_ method in this class behaves the
			// same way.
			this._OnLiveStreamProxyConnectionCount?.Invoke(sender, e);
			// This line runs only if no handler threw. An exception from any handler leaves raise_
			// at once, which skips the handlers after it in the list as well as this call.
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnLogBarcodeData keeps its own field, so subscribing or unsubscribing here never changes
		/// the handlers of any other event.
		/// </summary>
		public event SelroLix_Action_LogBarcodeDataEventHandler OnLogBarcodeData
		{
			add
			{
				// The cast back to the handler type is needed because Combine returns the base
				// Delegate type. It succeeds because both operands have this handler type, and a
				// null result casts to null.
				this._OnLogBarcodeData = (SelroLix_Action_LogBarcodeDataEventHandler)System.Delegate.Combine(this._OnLogBarcodeData, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				// Removing a handler that was added twice takes out only one copy, so it still
				// runs once per raise until it is removed again.
				this._OnLogBarcodeData = (SelroLix_Action_LogBarcodeDataEventHandler)System.Delegate.Remove(this._OnLogBarcodeData, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnLogBarcodeData(object sender, SelroLix_Action_LogBarcodeDataEventArgs e)
		{
			// The ?. reads the field once, so the invocation list is fixed for this raise: a
			// handler that another handler removes during the call still runs this time.
			this._OnLogBarcodeData?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_LogBarcodeDataLPSEventHandler OnLogBarcodeDataLPS
		{
			add
			{
				// The accessor does not compare value with the handlers already held, so adding
				// the same handler twice stores it twice and it is called twice per raise.
				this._OnLogBarcodeDataLPS = (SelroLix_Action_LogBarcodeDataLPSEventHandler)System.Delegate.Combine(this._OnLogBarcodeDataLPS, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				// Removal matches a handler by its target and method, so a new delegate built from
				// the same method on the same object removes the one added earlier.
				this._OnLogBarcodeDataLPS = (SelroLix_Action_LogBarcodeDataLPSEventHandler)System.Delegate.Remove(this._OnLogBarcodeDataLPS, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnLogBarcodeDataLPS(object sender, SelroLix_Action_LogBarcodeDataLPSEventArgs e)
		{
			// Handlers run synchronously on the thread that calls raise_, so
			// raise_OnLogBarcodeDataLPS returns only after every handler in the list has finished.
			this._OnLogBarcodeDataLPS?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnLogBarcodeID and OnLogBarcodeOrderID use different handler types, so a handler written
		/// for one cannot be subscribed to the other without a compile error.
		/// </summary>
		public event SelroLix_Action_LogBarcodeIDEventHandler OnLogBarcodeID
		{
			add
			{
				// With [A, B] already present, adding C gives [A, B, C]; a handler is always
				// called after every handler that was added before it.
				this._OnLogBarcodeID = (SelroLix_Action_LogBarcodeIDEventHandler)System.Delegate.Combine(this._OnLogBarcodeID, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnLogBarcodeID = (SelroLix_Action_LogBarcodeIDEventHandler)System.Delegate.Remove(this._OnLogBarcodeID, value);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// raise_ never puts this in place of sender, so handlers see the dispatcher as sender only
		/// when the caller passes it.
		/// </summary>
		public void raise_OnLogBarcodeID(object sender, SelroLix_Action_LogBarcodeIDEventArgs e)
		{
			this._OnLogBarcodeID?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_LogBarcodeOrderIDEventHandler OnLogBarcodeOrderID
		{
			add
			{
				this._OnLogBarcodeOrderID = (SelroLix_Action_LogBarcodeOrderIDEventHandler)System.Delegate.Combine(this._OnLogBarcodeOrderID, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				// Once the last handler is removed the field is null again, and a later add starts
				// a fresh list that holds only the new handler.
				this._OnLogBarcodeOrderID = (SelroLix_Action_LogBarcodeOrderIDEventHandler)System.Delegate.Remove(this._OnLogBarcodeOrderID, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnLogBarcodeOrderID(object sender, SelroLix_Action_LogBarcodeOrderIDEventArgs e)
		{
			this._OnLogBarcodeOrderID?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnLogNPRRecognition and OnNPRRecognition are separate events with separate fields, so a
		/// handler must subscribe to each to receive both.
		/// </summary>
		public event SelroLix_Action_LogNPRRecognitionEventHandler OnLogNPRRecognition
		{
			add
			{
				this._OnLogNPRRecognition = (SelroLix_Action_LogNPRRecognitionEventHandler)System.Delegate.Combine(this._OnLogNPRRecognition, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnLogNPRRecognition = (SelroLix_Action_LogNPRRecognitionEventHandler)System.Delegate.Remove(this._OnLogNPRRecognition, value);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// A raise with no subscribers still creates no error; the caller's e is simply never read.
		/// </summary>
		public void raise_OnLogNPRRecognition(object sender, SelroLix_Action_LogNPRRecognitionEventArgs e)
		{
			this._OnLogNPRRecognition?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_LPRRecognitionEventHandler OnLPRRecognition
		{
			add
			{
				// Example: subscribe A, subscribe A again, then remove A once; the list goes from
				// [A] to [A, A] to [A], so A still runs once per raise.
				this._OnLPRRecognition = (SelroLix_Action_LPRRecognitionEventHandler)System.Delegate.Combine(this._OnLPRRecognition, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnLPRRecognition = (SelroLix_Action_LPRRecognitionEventHandler)System.Delegate.Remove(this._OnLPRRecognition, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnLPRRecognition(object sender, SelroLix_Action_LPRRecognitionEventArgs e)
		{
			this._OnLPRRecognition?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnLPSPositionData and OnLPSQueryPosition keep separate fields, so raising one never
		/// calls the handlers of the other.
		/// </summary>
		public event SelroLix_Action_LPSPositionDataEventHandler OnLPSPositionData
		{
			add
			{
				this._OnLPSPositionData = (SelroLix_Action_LPSPositionDataEventHandler)System.Delegate.Combine(this._OnLPSPositionData, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnLPSPositionData = (SelroLix_Action_LPSPositionDataEventHandler)System.Delegate.Remove(this._OnLPSPositionData, value);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// raise_ neither catches nor logs exceptions, so the caller of raise_OnLPSPositionData
		/// must handle any failure that a handler throws.
		/// </summary>
		public void raise_OnLPSPositionData(object sender, SelroLix_Action_LPSPositionDataEventArgs e)
		{
			this._OnLPSPositionData?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_LPSQueryPositionEventHandler OnLPSQueryPosition
		{
			add
			{
				this._OnLPSQueryPosition = (SelroLix_Action_LPSQueryPositionEventHandler)System.Delegate.Combine(this._OnLPSQueryPosition, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				// Passing null to remove leaves the field unchanged, because Delegate.Remove
				// returns the source list when the value to remove is null.
				this._OnLPSQueryPosition = (SelroLix_Action_LPSQueryPositionEventHandler)System.Delegate.Remove(this._OnLPSQueryPosition, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnLPSQueryPosition(object sender, SelroLix_Action_LPSQueryPositionEventArgs e)
		{
			this._OnLPSQueryPosition?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_MediaChannelSetupInfoEventHandler OnMediaChannelSetupInfo
		{
			add
			{
				// The field written here is the one raise_OnMediaChannelSetupInfo reads, so a
				// handler added before a raise starts is called by that raise.
				this._OnMediaChannelSetupInfo = (SelroLix_Action_MediaChannelSetupInfoEventHandler)System.Delegate.Combine(this._OnMediaChannelSetupInfo, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnMediaChannelSetupInfo = (SelroLix_Action_MediaChannelSetupInfoEventHandler)System.Delegate.Remove(this._OnMediaChannelSetupInfo, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnMediaChannelSetupInfo(object sender, SelroLix_Action_MediaChannelSetupInfoEventArgs e)
		{
			this._OnMediaChannelSetupInfo?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// The three move events use distinct handler and args types, so each one's subscribers
		/// receive only the args type of that event.
		/// </summary>
		public event SelroLix_Action_MoveToAbsolutePositionEventHandler OnMoveToAbsolutePosition
		{
			add
			{
				this._OnMoveToAbsolutePosition = (SelroLix_Action_MoveToAbsolutePositionEventHandler)System.Delegate.Combine(this._OnMoveToAbsolutePosition, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				// If value was never added, Remove returns the current list unchanged and no error
				// is raised.
				this._OnMoveToAbsolutePosition = (SelroLix_Action_MoveToAbsolutePositionEventHandler)System.Delegate.Remove(this._OnMoveToAbsolutePosition, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnMoveToAbsolutePosition(object sender, SelroLix_Action_MoveToAbsolutePositionEventArgs e)
		{
			this._OnMoveToAbsolutePosition?.Invoke(sender, e);
			// KeepAlive follows the handler calls, so the dispatcher stays reachable while they
			// run even if the caller drops its last reference to it during the raise.
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_MoveToBySpeedEventHandler OnMoveToBySpeed
		{
			add
			{
				this._OnMoveToBySpeed = (SelroLix_Action_MoveToBySpeedEventHandler)System.Delegate.Combine(this._OnMoveToBySpeed, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnMoveToBySpeed = (SelroLix_Action_MoveToBySpeedEventHandler)System.Delegate.Remove(this._OnMoveToBySpeed, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnMoveToBySpeed(object sender, SelroLix_Action_MoveToBySpeedEventArgs e)
		{
			// Every handler gets the same sender and e objects, one after another in subscription
			// order.
			this._OnMoveToBySpeed?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_MoveToRelativePositionEventHandler OnMoveToRelativePosition
		{
			add
			{
				this._OnMoveToRelativePosition = (SelroLix_Action_MoveToRelativePositionEventHandler)System.Delegate.Combine(this._OnMoveToRelativePosition, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnMoveToRelativePosition = (SelroLix_Action_MoveToRelativePositionEventHandler)System.Delegate.Remove(this._OnMoveToRelativePosition, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnMoveToRelativePosition(object sender, SelroLix_Action_MoveToRelativePositionEventArgs e)
		{
			this._OnMoveToRelativePosition?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnNPRRawData has its own field, so raising it does not reach handlers of
		/// OnNPRRecognition.
		/// </summary>
		public event SelroLix_Action_NPRRawDataEventHandler OnNPRRawData
		{
			add
			{
				this._OnNPRRawData = (SelroLix_Action_NPRRawDataEventHandler)System.Delegate.Combine(this._OnNPRRawData, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnNPRRawData = (SelroLix_Action_NPRRawDataEventHandler)System.Delegate.Remove(this._OnNPRRawData, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnNPRRawData(object sender, SelroLix_Action_NPRRawDataEventArgs e)
		{
			this._OnNPRRawData?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_NPRRecognitionEventHandler OnNPRRecognition
		{
			add
			{
				// Example: with [A, B, C] in the field, removing B gives [A, C] and removing C
				// next gives [A]; the order of the remaining handlers is kept.
				this._OnNPRRecognition = (SelroLix_Action_NPRRecognitionEventHandler)System.Delegate.Combine(this._OnNPRRecognition, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnNPRRecognition = (SelroLix_Action_NPRRecognitionEventHandler)System.Delegate.Remove(this._OnNPRRecognition, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnNPRRecognition(object sender, SelroLix_Action_NPRRecognitionEventArgs e)
		{
			this._OnNPRRecognition?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// The OnvifNotificationMessage accessors follow the same Combine and Remove pattern, with
		/// their own field.
		/// </summary>
		public event SelroLix_Action_OnvifNotificationMessageEventHandler OnOnvifNotificationMessage
		{
			add
			{
				this._OnOnvifNotificationMessage = (SelroLix_Action_OnvifNotificationMessageEventHandler)System.Delegate.Combine(this._OnOnvifNotificationMessage, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnOnvifNotificationMessage = (SelroLix_Action_OnvifNotificationMessageEventHandler)System.Delegate.Remove(this._OnOnvifNotificationMessage, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnOnvifNotificationMessage(object sender, SelroLix_Action_OnvifNotificationMessageEventArgs e)
		{
			// With a single subscriber, Invoke calls that handler directly; with several, they run
			// in the order they were added.
			this._OnOnvifNotificationMessage?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// Each of the pan events has its own field and handler type, so subscribing to one pan
		/// event does not subscribe to the others.
		/// </summary>
		public event SelroLix_Action_PanAutoEventHandler OnPanAuto
		{
			add
			{
				this._OnPanAuto = (SelroLix_Action_PanAutoEventHandler)System.Delegate.Combine(this._OnPanAuto, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPanAuto = (SelroLix_Action_PanAutoEventHandler)System.Delegate.Remove(this._OnPanAuto, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPanAuto(object sender, SelroLix_Action_PanAutoEventArgs e)
		{
			this._OnPanAuto?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_PanLeftEventHandler OnPanLeft
		{
			add
			{
				// Subscribing a handler that is already present does not replace it; the list
				// grows by one entry.
				this._OnPanLeft = (SelroLix_Action_PanLeftEventHandler)System.Delegate.Combine(this._OnPanLeft, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPanLeft = (SelroLix_Action_PanLeftEventHandler)System.Delegate.Remove(this._OnPanLeft, value);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// A handler that subscribes a new handler to OnPanLeft while it runs does not get that new
		/// handler called in the current raise, because the list was read before the calls began.
		/// </summary>
		public void raise_OnPanLeft(object sender, SelroLix_Action_PanLeftEventArgs e)
		{
			this._OnPanLeft?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_PanRightEventHandler OnPanRight
		{
			add
			{
				this._OnPanRight = (SelroLix_Action_PanRightEventHandler)System.Delegate.Combine(this._OnPanRight, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				// Unsubscribing inside a handler changes only the field, so it takes effect from
				// the next raise_OnPanRight call.
				this._OnPanRight = (SelroLix_Action_PanRightEventHandler)System.Delegate.Remove(this._OnPanRight, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPanRight(object sender, SelroLix_Action_PanRightEventArgs e)
		{
			this._OnPanRight?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_PanStopEventHandler OnPanStop
		{
			add
			{
				this._OnPanStop = (SelroLix_Action_PanStopEventHandler)System.Delegate.Combine(this._OnPanStop, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPanStop = (SelroLix_Action_PanStopEventHandler)System.Delegate.Remove(this._OnPanStop, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPanStop(object sender, SelroLix_Action_PanStopEventArgs e)
		{
			this._OnPanStop?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnPlazaTransaction uses the same accessor pair over its own field.
		/// </summary>
		public event SelroLix_Action_PlazaTransactionEventHandler OnPlazaTransaction
		{
			add
			{
				this._OnPlazaTransaction = (SelroLix_Action_PlazaTransactionEventHandler)System.Delegate.Combine(this._OnPlazaTransaction, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPlazaTransaction = (SelroLix_Action_PlazaTransactionEventHandler)System.Delegate.Remove(this._OnPlazaTransaction, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPlazaTransaction(object sender, SelroLix_Action_PlazaTransactionEventArgs e)
		{
			this._OnPlazaTransaction?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnPOSData and OnPOSDataEx are distinct events with distinct args types; a raise of one
		/// never triggers the other's handlers.
		/// </summary>
		public event SelroLix_Action_POSDataEventHandler OnPOSData
		{
			add
			{
				this._OnPOSData = (SelroLix_Action_POSDataEventHandler)System.Delegate.Combine(this._OnPOSData, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPOSData = (SelroLix_Action_POSDataEventHandler)System.Delegate.Remove(this._OnPOSData, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPOSData(object sender, SelroLix_Action_POSDataEventArgs e)
		{
			this._OnPOSData?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_POSDataExEventHandler OnPOSDataEx
		{
			add
			{
				// The new combined delegate is stored in _OnPOSDataEx only after Combine returns.
				this._OnPOSDataEx = (SelroLix_Action_POSDataExEventHandler)System.Delegate.Combine(this._OnPOSDataEx, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPOSDataEx = (SelroLix_Action_POSDataExEventHandler)System.Delegate.Remove(this._OnPOSDataEx, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPOSDataEx(object sender, SelroLix_Action_POSDataExEventArgs e)
		{
			this._OnPOSDataEx?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnPOSStatus uses the same pattern, so it has the same order, duplicate and removal rules
		/// as the events above.
		/// </summary>
		public event SelroLix_Action_POSStatusEventHandler OnPOSStatus
		{
			add
			{
				this._OnPOSStatus = (SelroLix_Action_POSStatusEventHandler)System.Delegate.Combine(this._OnPOSStatus, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPOSStatus = (SelroLix_Action_POSStatusEventHandler)System.Delegate.Remove(this._OnPOSStatus, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPOSStatus(object sender, SelroLix_Action_POSStatusEventArgs e)
		{
			// A handler that throws here stops the handlers after it and skips the KeepAlive call
			// below.
			this._OnPOSStatus?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// The PP device events each keep their own field, so alarm, input, offline and online
		/// handlers are separate lists.
		/// </summary>
		public event SelroLix_Action_PPDeviceAlarmEventHandler OnPPDeviceAlarm
		{
			add
			{
				this._OnPPDeviceAlarm = (SelroLix_Action_PPDeviceAlarmEventHandler)System.Delegate.Combine(this._OnPPDeviceAlarm, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPDeviceAlarm = (SelroLix_Action_PPDeviceAlarmEventHandler)System.Delegate.Remove(this._OnPPDeviceAlarm, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPDeviceAlarm(object sender, SelroLix_Action_PPDeviceAlarmEventArgs e)
		{
			this._OnPPDeviceAlarm?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_PPDeviceInputEventHandler OnPPDeviceInput
		{
			add
			{
				this._OnPPDeviceInput = (SelroLix_Action_PPDeviceInputEventHandler)System.Delegate.Combine(this._OnPPDeviceInput, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPDeviceInput = (SelroLix_Action_PPDeviceInputEventHandler)System.Delegate.Remove(this._OnPPDeviceInput, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPDeviceInput(object sender, SelroLix_Action_PPDeviceInputEventArgs e)
		{
			this._OnPPDeviceInput?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnPPDeviceOffline and OnPPDeviceOnline are separate events, so a handler must subscribe
		/// to each of them to receive both.
		/// </summary>
		public event SelroLix_Action_PPDeviceOfflineEventHandler OnPPDeviceOffline
		{
			add
			{
				this._OnPPDeviceOffline = (SelroLix_Action_PPDeviceOfflineEventHandler)System.Delegate.Combine(this._OnPPDeviceOffline, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPDeviceOffline = (SelroLix_Action_PPDeviceOfflineEventHandler)System.Delegate.Remove(this._OnPPDeviceOffline, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPDeviceOffline(object sender, SelroLix_Action_PPDeviceOfflineEventArgs e)
		{
			this._OnPPDeviceOffline?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_PPDeviceOnlineEventHandler OnPPDeviceOnline
		{
			add
			{
				this._OnPPDeviceOnline = (SelroLix_Action_PPDeviceOnlineEventHandler)System.Delegate.Combine(this._OnPPDeviceOnline, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPDeviceOnline = (SelroLix_Action_PPDeviceOnlineEventHandler)System.Delegate.Remove(this._OnPPDeviceOnline, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPDeviceOnline(object sender, SelroLix_Action_PPDeviceOnlineEventArgs e)
		{
			this._OnPPDeviceOnline?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// Likewise, the interface offline and online events have separate fields and separate
		/// handler lists.
		/// </summary>
		public event SelroLix_Action_PPInterfaceOfflineEventHandler OnPPInterfaceOffline
		{
			add
			{
				this._OnPPInterfaceOffline = (SelroLix_Action_PPInterfaceOfflineEventHandler)System.Delegate.Combine(this._OnPPInterfaceOffline, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPInterfaceOffline = (SelroLix_Action_PPInterfaceOfflineEventHandler)System.Delegate.Remove(this._OnPPInterfaceOffline, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPInterfaceOffline(object sender, SelroLix_Action_PPInterfaceOfflineEventArgs e)
		{
			this._OnPPInterfaceOffline?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_PPInterfaceOnlineEventHandler OnPPInterfaceOnline
		{
			add
			{
				this._OnPPInterfaceOnline = (SelroLix_Action_PPInterfaceOnlineEventHandler)System.Delegate.Combine(this._OnPPInterfaceOnline, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPInterfaceOnline = (SelroLix_Action_PPInterfaceOnlineEventHandler)System.Delegate.Remove(this._OnPPInterfaceOnline, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPInterfaceOnline(object sender, SelroLix_Action_PPInterfaceOnlineEventArgs e)
		{
			this._OnPPInterfaceOnline?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnPPQueryInterface follows the same accessor pattern over its own field.
		/// </summary>
		public event SelroLix_Action_PPQueryInterfaceEventHandler OnPPQueryInterface
		{
			add
			{
				this._OnPPQueryInterface = (SelroLix_Action_PPQueryInterfaceEventHandler)System.Delegate.Combine(this._OnPPQueryInterface, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPQueryInterface = (SelroLix_Action_PPQueryInterfaceEventHandler)System.Delegate.Remove(this._OnPPQueryInterface, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPQueryInterface(object sender, SelroLix_Action_PPQueryInterfaceEventArgs e)
		{
			this._OnPPQueryInterface?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnPPSetDeviceOutput stores its handlers only in _OnPPSetDeviceOutput.
		/// </summary>
		public event SelroLix_Action_PPSetDeviceOutputEventHandler OnPPSetDeviceOutput
		{
			add
			{
				this._OnPPSetDeviceOutput = (SelroLix_Action_PPSetDeviceOutputEventHandler)System.Delegate.Combine(this._OnPPSetDeviceOutput, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPSetDeviceOutput = (SelroLix_Action_PPSetDeviceOutputEventHandler)System.Delegate.Remove(this._OnPPSetDeviceOutput, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPSetDeviceOutput(object sender, SelroLix_Action_PPSetDeviceOutputEventArgs e)
		{
			this._OnPPSetDeviceOutput?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// The subcell and zone alarm events keep separate lists, so each alarm reaches only the
		/// handlers of its own event.
		/// </summary>
		public event SelroLix_Action_PPSubcellAlarmEventHandler OnPPSubcellAlarm
		{
			add
			{
				this._OnPPSubcellAlarm = (SelroLix_Action_PPSubcellAlarmEventHandler)System.Delegate.Combine(this._OnPPSubcellAlarm, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPSubcellAlarm = (SelroLix_Action_PPSubcellAlarmEventHandler)System.Delegate.Remove(this._OnPPSubcellAlarm, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPSubcellAlarm(object sender, SelroLix_Action_PPSubcellAlarmEventArgs e)
		{
			this._OnPPSubcellAlarm?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_PPZoneAlarmEventHandler OnPPZoneAlarm
		{
			add
			{
				this._OnPPZoneAlarm = (SelroLix_Action_PPZoneAlarmEventHandler)System.Delegate.Combine(this._OnPPZoneAlarm, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPPZoneAlarm = (SelroLix_Action_PPZoneAlarmEventHandler)System.Delegate.Remove(this._OnPPZoneAlarm, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPPZoneAlarm(object sender, SelroLix_Action_PPZoneAlarmEventArgs e)
		{
			this._OnPPZoneAlarm?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// OnPrePosCallUp and OnPrePosCallUpOnvif are separate events with separate fields, so a
		/// handler added to one is not called by a raise of the other.
		/// </summary>
		public event SelroLix_Action_PrePosCallUpEventHandler OnPrePosCallUp
		{
			add
			{
				this._OnPrePosCallUp = (SelroLix_Action_PrePosCallUpEventHandler)System.Delegate.Combine(this._OnPrePosCallUp, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				this._OnPrePosCallUp = (SelroLix_Action_PrePosCallUpEventHandler)System.Delegate.Remove(this._OnPrePosCallUp, value);
				System.GC.KeepAlive(this);
			}
		}
		
		public void raise_OnPrePosCallUp(object sender, SelroLix_Action_PrePosCallUpEventArgs e)
		{
			this._OnPrePosCallUp?.Invoke(sender, e);
			System.GC.KeepAlive(this);
		}
		public event SelroLix_Action_PrePosCallUpOnvifEventHandler OnPrePosCallUpOnvif
		{
			add
			{
				// As with every add accessor here, a null value leaves _OnPrePosCallUpOnvif
				// unchanged, and an empty field becomes exactly value.
				this._OnPrePosCallUpOnvif = (SelroLix_Action_PrePosCallUpOnvifEventHandler)System.Delegate.Combine(this._OnPrePosCallUpOnvif, value);
				System.GC.KeepAlive(this);
			}
			remove
			{
				// Removing the only handler returns _OnPrePosCallUpOnvif to null.
				this._OnPrePosCallUpOnvif = (SelroLix_Action_PrePosCallUpOnvifEventHandler)System.Delegate.Remove(this._OnPrePosCallUpOnvif, value);
				System.GC.KeepAlive(this);
			}
		}
	}
	
}



//END OF FILE
