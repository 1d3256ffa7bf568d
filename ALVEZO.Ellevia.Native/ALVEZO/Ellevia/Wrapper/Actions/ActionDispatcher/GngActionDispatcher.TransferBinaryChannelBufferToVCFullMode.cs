/*
 * Declares a set of public events, each paired with a raise_ method that fires it, so code
 * elsewhere in the dispatcher can hand each action to whatever subscribers are attached. Each add
 * and remove accessor rebuilds that event's private delegate field with Delegate.Combine or
 * Delegate.Remove. The matching raise_ method reads the same field once and invokes the invocation
 * list, passing sender and event args through unchanged. Every accessor and raise method here ends
 * with GC.KeepAlive(this), which keeps the dispatcher reachable until the work on its field is
 * done.
 */
using System;
using System.Collections.Generic;

using ALVEZO.Ellevia.Wrapper.SafeNativeMethods;
using ALVEZO.Ellevia.Action;
using ALVEZO.Ellevia.Action.Message;
using Gwm;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public partial class GngActionDispatcher
	{
		/// <summary>
		/// Fires the handlers stored in _OnTransferBinaryChannelBuffer. With no subscribers the
		/// field is null, so the call only reaches GC.KeepAlive. Handlers run synchronously on the
		/// caller's thread in the order they were added, and the method returns only after the last
		/// one returns.
		/// </summary>
		public void raise_OnTransferBinaryChannelBuffer(Object sender, SelroLix_Action_TransferBinaryChannelBufferEventArgs e)
		{
			// Copying the field into a local means the null check and the call see the same
			// delegate. An unsubscribe on another thread that sets the field to null between the
			// two therefore cannot make the call throw NullReferenceException.
			var handler = _OnTransferBinaryChannelBuffer;
			if (handler != null) handler(sender, e);
			// Marks the dispatcher as live up to this point, so the runtime cannot treat it as
			// unreachable while handlers are still running, even though nothing after the call
			// uses it. If a handler throws, this line is not reached.
			GC.KeepAlive(this);
		} // raise_OnTransferBinaryChannelBuffer ()

		/// <summary>
		/// Handlers for this event are kept in _OnUserLogin. These explicit accessors let each
		/// change to that field be followed by GC.KeepAlive, the same as the raise method.
		/// </summary>
		public event SelroLix_Action_UserLoginEventHandler OnUserLogin
		{
			add
			{
				// Delegate.Combine returns a new delegate and leaves the old one untouched.
				// Combine(null, h) yields h itself, and Combine(field, null) returns the field as
				// it was. Adding h twice gives the list [h, h], so one raise calls h twice.
				_OnUserLogin = (SelroLix_Action_UserLoginEventHandler) Delegate.Combine(_OnUserLogin, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				// Delegate.Remove takes out the last occurrence of value: from [h1, h2, h1],
				// removing h1 leaves [h1, h2]. Removing a handler that was never added returns the
				// field unchanged, and removing the only remaining handler yields null.
				_OnUserLogin = (SelroLix_Action_UserLoginEventHandler) Delegate.Remove(_OnUserLogin, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnUserLogin

		public void raise_OnUserLogin(Object sender, SelroLix_Action_UserLoginEventArgs e)
		{
			// Because delegates are immutable, the local holds the list as it stood at this
			// moment. A handler that subscribes or unsubscribes while the list runs changes only
			// the field, so the change takes effect on the next raise, not this one.
			var handler = _OnUserLogin;
			// If any handler throws, the handlers after it in the list are skipped and the
			// exception propagates out of this method to whoever raised the event.
			if (handler != null) handler(sender, e);
			GC.KeepAlive(this);
		} // raise_OnUserLogin ()

		public event SelroLix_Action_UserLoginFailedEventHandler OnUserLoginFailed
		{
			add
			{
				// The cast is needed because Combine and Remove are declared on the Delegate base
				// class. Since value already has the event's delegate type, the result always has
				// that type too, or is null.
				_OnUserLoginFailed = (SelroLix_Action_UserLoginFailedEventHandler) Delegate.Combine(_OnUserLoginFailed, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				// Delegate equality compares target and method, not reference. Unsubscribing with
				// a new delegate instance that wraps the same method on the same object therefore
				// still removes the earlier subscription.
				_OnUserLoginFailed = (SelroLix_Action_UserLoginFailedEventHandler) Delegate.Remove(_OnUserLoginFailed, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnUserLoginFailed

		public void raise_OnUserLoginFailed(Object sender, SelroLix_Action_UserLoginFailedEventArgs e)
		{
			var handler = _OnUserLoginFailed;
			// Nothing checks e for null; handlers receive exactly what the caller passed, so any
			// null handling belongs in the handlers.
			if (handler != null) handler(sender, e);
			GC.KeepAlive(this);
		} // raise_OnUserLoginFailed ()

		public event SelroLix_Action_UserLogoutEventHandler OnUserLogout
		{
			add
			{
				// Adding a delegate that is itself multicast appends its whole list: adding [a, b]
				// to a field holding [c] gives [c, a, b].
				_OnUserLogout = (SelroLix_Action_UserLogoutEventHandler) Delegate.Combine(_OnUserLogout, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				// A multicast value is removed only as a contiguous run in the same order. From
				// [c, a, b], removing [a, b] leaves [c], while removing [b, a] leaves the field
				// unchanged.
				_OnUserLogout = (SelroLix_Action_UserLogoutEventHandler) Delegate.Remove(_OnUserLogout, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnUserLogout

		public void raise_OnUserLogout(Object sender, SelroLix_Action_UserLogoutEventArgs e)
		{
			var handler = _OnUserLogout;
			// Every handler in the list receives the same e instance. If e is mutable, changes one
			// handler makes to it are visible to the handlers that run after it.
			if (handler != null) handler(sender, e);
			GC.KeepAlive(this);
		} // raise_OnUserLogout ()

		public event SelroLix_Action_VCAAlarmEventHandler OnVCAAlarm
		{
			add
			{
				_OnVCAAlarm = (SelroLix_Action_VCAAlarmEventHandler) Delegate.Combine(_OnVCAAlarm, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAAlarm = (SelroLix_Action_VCAAlarmEventHandler) Delegate.Remove(_OnVCAAlarm, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAAlarm

		public void raise_OnVCAAlarm(Object sender, SelroLix_Action_VCAAlarmEventArgs e)
		{
			var handler = _OnVCAAlarm;
			// A handler that raises OnVCAAlarm again from inside its own call starts a nested pass
			// over the list captured by that inner call, before the outer pass continues.
			if (handler != null) handler(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAAlarm ()

		public event SelroLix_Action_VCAAlarmCounterEventHandler OnVCAAlarmCounter
		{
			add
			{
				_OnVCAAlarmCounter = (SelroLix_Action_VCAAlarmCounterEventHandler) Delegate.Combine(_OnVCAAlarmCounter, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAAlarmCounter = (SelroLix_Action_VCAAlarmCounterEventHandler) Delegate.Remove(_OnVCAAlarmCounter, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAAlarmCounter

		public void raise_OnVCAAlarmCounter(Object sender, SelroLix_Action_VCAAlarmCounterEventArgs e)
		{
			// The ?.Invoke form reads _OnVCAAlarmCounter exactly once, which gives the same
			// single-read behaviour as the local-copy form. The two styles used across this file
			// behave alike.
			_OnVCAAlarmCounter?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAAlarmCounter ()

		public event SelroLix_Action_VCAAlarmCrowdDetectedEventHandler OnVCAAlarmCrowdDetected
		{
			add
			{
				_OnVCAAlarmCrowdDetected = (SelroLix_Action_VCAAlarmCrowdDetectedEventHandler) Delegate.Combine(_OnVCAAlarmCrowdDetected, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAAlarmCrowdDetected = (SelroLix_Action_VCAAlarmCrowdDetectedEventHandler) Delegate.Remove(_OnVCAAlarmCrowdDetected, value);
				// Removing inside a running raise does not stop this handler from being called in
				// that pass, because the raise method already holds its own copy of the list.
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAAlarmCrowdDetected

		public void raise_OnVCAAlarmCrowdDetected(Object sender, SelroLix_Action_VCAAlarmCrowdDetectedEventArgs e)
		{
			_OnVCAAlarmCrowdDetected?.Invoke(sender, e);
			// Handlers run on whatever thread calls this method; no marshalling to another thread
			// happens here.
			GC.KeepAlive(this);
		} // raise_OnVCAAlarmCrowdDetected ()

		public event SelroLix_Action_VCAAlarmFireEventHandler OnVCAAlarmFire
		{
			add
			{
				_OnVCAAlarmFire = (SelroLix_Action_VCAAlarmFireEventHandler) Delegate.Combine(_OnVCAAlarmFire, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAAlarmFire = (SelroLix_Action_VCAAlarmFireEventHandler) Delegate.Remove(_OnVCAAlarmFire, value);
				// Each event keeps its own field. Subscribing to or removing from OnVCAAlarmFire
				// has no effect on the other events' lists, even when one handler method is
				// attached to several of them.
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAAlarmFire

		public void raise_OnVCAAlarmFire(Object sender, SelroLix_Action_VCAAlarmFireEventArgs e)
		{
			var handler = _OnVCAAlarmFire;
			// Checking handler for null is required: invoking a null delegate would throw. A null
			// field simply means nobody is subscribed.
			if (handler != null) handler(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAAlarmFire ()

		public event SelroLix_Action_VCAAlarmLoiteringEventHandler OnVCAAlarmLoitering
		{
			add
			{
				_OnVCAAlarmLoitering = (SelroLix_Action_VCAAlarmLoiteringEventHandler) Delegate.Combine(_OnVCAAlarmLoitering, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAAlarmLoitering = (SelroLix_Action_VCAAlarmLoiteringEventHandler) Delegate.Remove(_OnVCAAlarmLoitering, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAAlarmLoitering

		public void raise_OnVCAAlarmLoitering(Object sender, SelroLix_Action_VCAAlarmLoiteringEventArgs e)
		{
			// Any value the delegate type might return is discarded, both here and in the other
			// raise methods.
			_OnVCAAlarmLoitering?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAAlarmLoitering ()

		public event SelroLix_Action_VCAAlarmObjectInFieldEventHandler OnVCAAlarmObjectInField
		{
			add
			{
				_OnVCAAlarmObjectInField = (SelroLix_Action_VCAAlarmObjectInFieldEventHandler) Delegate.Combine(_OnVCAAlarmObjectInField, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAAlarmObjectInField = (SelroLix_Action_VCAAlarmObjectInFieldEventHandler) Delegate.Remove(_OnVCAAlarmObjectInField, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAAlarmObjectInField

		public void raise_OnVCAAlarmObjectInField(Object sender, SelroLix_Action_VCAAlarmObjectInFieldEventArgs e)
		{
			// Raising is independent of subscription order only in which handlers run. The run
			// order always follows the list, so the earliest surviving subscriber is called first.
			_OnVCAAlarmObjectInField?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAAlarmObjectInField ()

		public event SelroLix_Action_VCAAlarmSmokeEventHandler OnVCAAlarmSmoke
		{
			add
			{
				_OnVCAAlarmSmoke = (SelroLix_Action_VCAAlarmSmokeEventHandler) Delegate.Combine(_OnVCAAlarmSmoke, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAAlarmSmoke = (SelroLix_Action_VCAAlarmSmokeEventHandler) Delegate.Remove(_OnVCAAlarmSmoke, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAAlarmSmoke

		public void raise_OnVCAAlarmSmoke(Object sender, SelroLix_Action_VCAAlarmSmokeEventArgs e)
		{
			_OnVCAAlarmSmoke?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAAlarmSmoke ()

		public event SelroLix_Action_VCAAlarmTamperingEventHandler OnVCAAlarmTampering
		{
			add
			{
				_OnVCAAlarmTampering = (SelroLix_Action_VCAAlarmTamperingEventHandler) Delegate.Combine(_OnVCAAlarmTampering, value);
				// GC.KeepAlive after the field write keeps the dispatcher reachable until the new
				// list has been stored.
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAAlarmTampering = (SelroLix_Action_VCAAlarmTamperingEventHandler) Delegate.Remove(_OnVCAAlarmTampering, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAAlarmTampering

		public void raise_OnVCAAlarmTampering(Object sender, SelroLix_Action_VCAAlarmTamperingEventArgs e)
		{
			_OnVCAAlarmTampering?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAAlarmTampering ()

		public event SelroLix_Action_VCAlarmQueueConfirmEventHandler OnVCAlarmQueueConfirm
		{
			add
			{
				// Passing null as value is allowed; Combine then returns the current field and
				// nothing changes.
				_OnVCAlarmQueueConfirm = (SelroLix_Action_VCAlarmQueueConfirmEventHandler) Delegate.Combine(_OnVCAlarmQueueConfirm, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueConfirm = (SelroLix_Action_VCAlarmQueueConfirmEventHandler) Delegate.Remove(_OnVCAlarmQueueConfirm, value);
				// Delegate.Remove(field, null) returns field as it was, so unsubscribing null is a
				// no-op.
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueConfirm

		public void raise_OnVCAlarmQueueConfirm(Object sender, SelroLix_Action_VCAlarmQueueConfirmEventArgs e)
		{
			var handler = _OnVCAlarmQueueConfirm;
			// An empty list never reaches this call: Remove turns the last removal into null
			// rather than an empty delegate, so the null check covers the no-subscriber case
			// fully.
			if (handler != null) handler(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueConfirm ()

		public event SelroLix_Action_VCAlarmQueueConfirmByInstanceEventHandler OnVCAlarmQueueConfirmByInstance
		{
			add
			{
				_OnVCAlarmQueueConfirmByInstance = (SelroLix_Action_VCAlarmQueueConfirmByInstanceEventHandler) Delegate.Combine(_OnVCAlarmQueueConfirmByInstance, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueConfirmByInstance = (SelroLix_Action_VCAlarmQueueConfirmByInstanceEventHandler) Delegate.Remove(_OnVCAlarmQueueConfirmByInstance, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueConfirmByInstance

		public void raise_OnVCAlarmQueueConfirmByInstance(Object sender, SelroLix_Action_VCAlarmQueueConfirmByInstanceEventArgs e)
		{
			// Sender is forwarded unchanged and not replaced with this, so handlers see whatever
			// object the caller named as the source.
			_OnVCAlarmQueueConfirmByInstance?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueConfirmByInstance ()

		public event SelroLix_Action_VCAlarmQueueConfirmByTypeEventHandler OnVCAlarmQueueConfirmByType
		{
			add
			{
				_OnVCAlarmQueueConfirmByType = (SelroLix_Action_VCAlarmQueueConfirmByTypeEventHandler) Delegate.Combine(_OnVCAlarmQueueConfirmByType, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueConfirmByType = (SelroLix_Action_VCAlarmQueueConfirmByTypeEventHandler) Delegate.Remove(_OnVCAlarmQueueConfirmByType, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueConfirmByType

		public void raise_OnVCAlarmQueueConfirmByType(Object sender, SelroLix_Action_VCAlarmQueueConfirmByTypeEventArgs e)
		{
			_OnVCAlarmQueueConfirmByType?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueConfirmByType ()

		public event SelroLix_Action_VCAlarmQueueNotificationEventHandler OnVCAlarmQueueNotification
		{
			add
			{
				_OnVCAlarmQueueNotification = (SelroLix_Action_VCAlarmQueueNotificationEventHandler) Delegate.Combine(_OnVCAlarmQueueNotification, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueNotification = (SelroLix_Action_VCAlarmQueueNotificationEventHandler) Delegate.Remove(_OnVCAlarmQueueNotification, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueNotification

		public void raise_OnVCAlarmQueueNotification(Object sender, SelroLix_Action_VCAlarmQueueNotificationEventArgs e)
		{
			// With one subscriber the field is a plain single delegate and Invoke calls it
			// directly. With several, the same call walks the whole list.
			_OnVCAlarmQueueNotification?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueNotification ()

		public event SelroLix_Action_VCAlarmQueueRemoveEventHandler OnVCAlarmQueueRemove
		{
			add
			{
				_OnVCAlarmQueueRemove = (SelroLix_Action_VCAlarmQueueRemoveEventHandler) Delegate.Combine(_OnVCAlarmQueueRemove, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueRemove = (SelroLix_Action_VCAlarmQueueRemoveEventHandler) Delegate.Remove(_OnVCAlarmQueueRemove, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueRemove

		public void raise_OnVCAlarmQueueRemove(Object sender, SelroLix_Action_VCAlarmQueueRemoveEventArgs e)
		{
			_OnVCAlarmQueueRemove?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueRemove ()

		public event SelroLix_Action_VCAlarmQueueRemoveByInstanceEventHandler OnVCAlarmQueueRemoveByInstance
		{
			add
			{
				_OnVCAlarmQueueRemoveByInstance = (SelroLix_Action_VCAlarmQueueRemoveByInstanceEventHandler) Delegate.Combine(_OnVCAlarmQueueRemoveByInstance, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueRemoveByInstance = (SelroLix_Action_VCAlarmQueueRemoveByInstanceEventHandler) Delegate.Remove(_OnVCAlarmQueueRemoveByInstance, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueRemoveByInstance

		public void raise_OnVCAlarmQueueRemoveByInstance(Object sender, SelroLix_Action_VCAlarmQueueRemoveByInstanceEventArgs e)
		{
			// An exception here propagates past GC.KeepAlive, so callers that must go on to other
			// actions after a failing handler need their own try/catch around the raise.
			_OnVCAlarmQueueRemoveByInstance?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueRemoveByInstance ()

		public event SelroLix_Action_VCAlarmQueueRemoveByTypeEventHandler OnVCAlarmQueueRemoveByType
		{
			add
			{
				_OnVCAlarmQueueRemoveByType = (SelroLix_Action_VCAlarmQueueRemoveByTypeEventHandler) Delegate.Combine(_OnVCAlarmQueueRemoveByType, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueRemoveByType = (SelroLix_Action_VCAlarmQueueRemoveByTypeEventHandler) Delegate.Remove(_OnVCAlarmQueueRemoveByType, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueRemoveByType

		public void raise_OnVCAlarmQueueRemoveByType(Object sender, SelroLix_Action_VCAlarmQueueRemoveByTypeEventArgs e)
		{
			_OnVCAlarmQueueRemoveByType?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueRemoveByType ()

		public event SelroLix_Action_VCAlarmQueueSelectEventHandler OnVCAlarmQueueSelect
		{
			add
			{
				_OnVCAlarmQueueSelect = (SelroLix_Action_VCAlarmQueueSelectEventHandler) Delegate.Combine(_OnVCAlarmQueueSelect, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueSelect = (SelroLix_Action_VCAlarmQueueSelectEventHandler) Delegate.Remove(_OnVCAlarmQueueSelect, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueSelect

		public void raise_OnVCAlarmQueueSelect(Object sender, SelroLix_Action_VCAlarmQueueSelectEventArgs e)
		{
			_OnVCAlarmQueueSelect?.Invoke(sender, e);
			// GC.KeepAlive is the last statement so that the dispatcher stays reachable across the
			// entire handler pass, not just until the field is read.
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueSelect ()

		public event SelroLix_Action_VCAlarmQueueSelectByInstanceEventHandler OnVCAlarmQueueSelectByInstance
		{
			add
			{
				_OnVCAlarmQueueSelectByInstance = (SelroLix_Action_VCAlarmQueueSelectByInstanceEventHandler) Delegate.Combine(_OnVCAlarmQueueSelectByInstance, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueSelectByInstance = (SelroLix_Action_VCAlarmQueueSelectByInstanceEventHandler) Delegate.Remove(_OnVCAlarmQueueSelectByInstance, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueSelectByInstance

		public void raise_OnVCAlarmQueueSelectByInstance(Object sender, SelroLix_Action_VCAlarmQueueSelectByInstanceEventArgs e)
		{
			_OnVCAlarmQueueSelectByInstance?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueSelectByInstance ()

		public event SelroLix_Action_VCAlarmQueueSelectByTypeEventHandler OnVCAlarmQueueSelectByType
		{
			add
			{
				_OnVCAlarmQueueSelectByType = (SelroLix_Action_VCAlarmQueueSelectByTypeEventHandler) Delegate.Combine(_OnVCAlarmQueueSelectByType, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAlarmQueueSelectByType = (SelroLix_Action_VCAlarmQueueSelectByTypeEventHandler) Delegate.Remove(_OnVCAlarmQueueSelectByType, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAlarmQueueSelectByType

		public void raise_OnVCAlarmQueueSelectByType(Object sender, SelroLix_Action_VCAlarmQueueSelectByTypeEventArgs e)
		{
			_OnVCAlarmQueueSelectByType?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAlarmQueueSelectByType ()

		public event SelroLix_Action_VCAObjectCountEventHandler OnVCAObjectCount
		{
			add
			{
				_OnVCAObjectCount = (SelroLix_Action_VCAObjectCountEventHandler) Delegate.Combine(_OnVCAObjectCount, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAObjectCount = (SelroLix_Action_VCAObjectCountEventHandler) Delegate.Remove(_OnVCAObjectCount, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAObjectCount

		public void raise_OnVCAObjectCount(Object sender, SelroLix_Action_VCAObjectCountEventArgs e)
		{
			// Worked case: subscribe h1 and h2, remove h1, then raise; only h2 runs, once, with
			// the given sender and e.
			_OnVCAObjectCount?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAObjectCount ()

		public event SelroLix_Action_VCASetArmedEventHandler OnVCASetArmed
		{
			add
			{
				_OnVCASetArmed = (SelroLix_Action_VCASetArmedEventHandler) Delegate.Combine(_OnVCASetArmed, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCASetArmed = (SelroLix_Action_VCASetArmedEventHandler) Delegate.Remove(_OnVCASetArmed, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCASetArmed

		public void raise_OnVCASetArmed(Object sender, SelroLix_Action_VCASetArmedEventArgs e)
		{
			var handler = _OnVCASetArmed;
			// Same local-copy pattern as raise_OnUserLogin, so a concurrent unsubscribe that
			// clears _OnVCASetArmed after the copy does not affect this pass.
			if (handler != null) handler(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCASetArmed ()

		public event SelroLix_Action_VCAStatusAnswerEventHandler OnVCAStatusAnswer
		{
			add
			{
				_OnVCAStatusAnswer = (SelroLix_Action_VCAStatusAnswerEventHandler) Delegate.Combine(_OnVCAStatusAnswer, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAStatusAnswer = (SelroLix_Action_VCAStatusAnswerEventHandler) Delegate.Remove(_OnVCAStatusAnswer, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAStatusAnswer

		public void raise_OnVCAStatusAnswer(Object sender, SelroLix_Action_VCAStatusAnswerEventArgs e)
		{
			// If a handler unsubscribes itself while running, it is still called on this pass and
			// is gone from the next one.
			_OnVCAStatusAnswer?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAStatusAnswer ()

		public event SelroLix_Action_VCAStatusRequestEventHandler OnVCAStatusRequest
		{
			add
			{
				_OnVCAStatusRequest = (SelroLix_Action_VCAStatusRequestEventHandler) Delegate.Combine(_OnVCAStatusRequest, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAStatusRequest = (SelroLix_Action_VCAStatusRequestEventHandler) Delegate.Remove(_OnVCAStatusRequest, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAStatusRequest

		public void raise_OnVCAStatusRequest(Object sender, SelroLix_Action_VCAStatusRequestEventArgs e)
		{
			_OnVCAStatusRequest?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAStatusRequest ()

		public event SelroLix_Action_VCAStoppedVehicleEventHandler OnVCAStoppedVehicle
		{
			add
			{
				_OnVCAStoppedVehicle = (SelroLix_Action_VCAStoppedVehicleEventHandler) Delegate.Combine(_OnVCAStoppedVehicle, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAStoppedVehicle = (SelroLix_Action_VCAStoppedVehicleEventHandler) Delegate.Remove(_OnVCAStoppedVehicle, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAStoppedVehicle

		public void raise_OnVCAStoppedVehicle(Object sender, SelroLix_Action_VCAStoppedVehicleEventArgs e)
		{
			// A handler that throws stops the handlers after it for this raise only; the list in
			// _OnVCAStoppedVehicle is unchanged and the next raise runs the full list again.
			_OnVCAStoppedVehicle?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAStoppedVehicle ()

		public event SelroLix_Action_VCAWrongDirectionEventHandler OnVCAWrongDirection
		{
			add
			{
				_OnVCAWrongDirection = (SelroLix_Action_VCAWrongDirectionEventHandler) Delegate.Combine(_OnVCAWrongDirection, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCAWrongDirection = (SelroLix_Action_VCAWrongDirectionEventHandler) Delegate.Remove(_OnVCAWrongDirection, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCAWrongDirection

		public void raise_OnVCAWrongDirection(Object sender, SelroLix_Action_VCAWrongDirectionEventArgs e)
		{
			_OnVCAWrongDirection?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCAWrongDirection ()

		public event SelroLix_Action_VCChangeMapByNameEventHandler OnVCChangeMapByName
		{
			add
			{
				_OnVCChangeMapByName = (SelroLix_Action_VCChangeMapByNameEventHandler) Delegate.Combine(_OnVCChangeMapByName, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCChangeMapByName = (SelroLix_Action_VCChangeMapByNameEventHandler) Delegate.Remove(_OnVCChangeMapByName, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCChangeMapByName

		public void raise_OnVCChangeMapByName(Object sender, SelroLix_Action_VCChangeMapByNameEventArgs e)
		{
			_OnVCChangeMapByName?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCChangeMapByName ()

		public event SelroLix_Action_VCChangeSceneByNameEventHandler OnVCChangeSceneByName
		{
			add
			{
				// Duplicate subscriptions are not filtered. Adding the same handler again grows
				// the list, and each copy must be removed separately.
				_OnVCChangeSceneByName = (SelroLix_Action_VCChangeSceneByNameEventHandler) Delegate.Combine(_OnVCChangeSceneByName, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCChangeSceneByName = (SelroLix_Action_VCChangeSceneByNameEventHandler) Delegate.Remove(_OnVCChangeSceneByName, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCChangeSceneByName

		public void raise_OnVCChangeSceneByName(Object sender, SelroLix_Action_VCChangeSceneByNameEventArgs e)
		{
			_OnVCChangeSceneByName?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCChangeSceneByName ()

		public event SelroLix_Action_VCClearSceneByNameEventHandler OnVCClearSceneByName
		{
			add
			{
				_OnVCClearSceneByName = (SelroLix_Action_VCClearSceneByNameEventHandler) Delegate.Combine(_OnVCClearSceneByName, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCClearSceneByName = (SelroLix_Action_VCClearSceneByNameEventHandler) Delegate.Remove(_OnVCClearSceneByName, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCClearSceneByName

		public void raise_OnVCClearSceneByName(Object sender, SelroLix_Action_VCClearSceneByNameEventArgs e)
		{
			_OnVCClearSceneByName?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCClearSceneByName ()

		public event SelroLix_Action_VCFullModeEventHandler OnVCFullMode
		{
			add
			{
				_OnVCFullMode = (SelroLix_Action_VCFullModeEventHandler) Delegate.Combine(_OnVCFullMode, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCFullMode = (SelroLix_Action_VCFullModeEventHandler) Delegate.Remove(_OnVCFullMode, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCFullMode

		public void raise_OnVCFullMode(Object sender, SelroLix_Action_VCFullModeEventArgs e)
		{
			// Does nothing but reach GC.KeepAlive when _OnVCFullMode is null, so raising before
			// anyone subscribes is harmless.
			_OnVCFullMode?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCFullMode ()

		public event SelroLix_Action_VCMapChangedEventHandler OnVCMapChanged
		{
			add
			{
				_OnVCMapChanged = (SelroLix_Action_VCMapChangedEventHandler) Delegate.Combine(_OnVCMapChanged, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCMapChanged = (SelroLix_Action_VCMapChangedEventHandler) Delegate.Remove(_OnVCMapChanged, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCMapChanged

		public void raise_OnVCMapChanged(Object sender, SelroLix_Action_VCMapChangedEventArgs e)
		{
			_OnVCMapChanged?.Invoke(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCMapChanged ()

		public event SelroLix_Action_VCSceneChangedEventHandler OnVCSceneChanged
		{
			add
			{
				_OnVCSceneChanged = (SelroLix_Action_VCSceneChangedEventHandler) Delegate.Combine(_OnVCSceneChanged, value);
				GC.KeepAlive(this);
			} // add
			remove
			{
				_OnVCSceneChanged = (SelroLix_Action_VCSceneChangedEventHandler) Delegate.Remove(_OnVCSceneChanged, value);
				GC.KeepAlive(this);
			} // remove
		} // event OnVCSceneChanged

		public void raise_OnVCSceneChanged(Object sender, SelroLix_Action_VCSceneChangedEventArgs e)
		{
			var handler = _OnVCSceneChanged;
			// A null check on the copied local, as in the other raise methods, means unsubscribing
			// every handler during a pass cannot make this line throw. The pass already under way
			// still completes with its captured list.
			if (handler != null) handler(sender, e);
			GC.KeepAlive(this);
		} // raise_OnVCSceneChanged ()
	} // partial class GngActionDispatcher
} // namespace ALVEZO.Gng.Wrapper.Actions.ActionDispatcher
